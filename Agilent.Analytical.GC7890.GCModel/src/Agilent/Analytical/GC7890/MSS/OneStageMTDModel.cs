/*
 * Models a single-stage thermal desorption sample station on top of MINISampleStation. The
 * setpoints come from the inherited MssMethod and the model check from FixConfig, and both are
 * read through report builders, audit comparison and string-array driver ids. ReportParametersX
 * lists every setpoint, and GetAuditTrail compares two of these lists. ReportParameters prints
 * only the lines that fit the current operation mode. Readiness is decided in CheckStateReady,
 * which both IsDeviceReadyForInjection and AppendRunInfo call. When FixConfig.Model equals
 * ENHANCED_ONESTAGE_TD, carrier gas flow also counts toward readiness, status text and inlet flow.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.MSS
{
    /// <summary>
    /// single stage type MTD
    /// </summary>
    internal class OneStageMTDModel : MINISampleStation
    {
        /// <summary>
        /// Runs the base constructor first and then stores the single-stage mode in the inherited
        /// m_mode field, so the instance reports that mode from the moment it exists.
        /// </summary>
        public OneStageMTDModel(int id, string name)
            : base(id, name)
        {
            m_mode = MSSConfigEnum.OneStageTD; 
        }

        /// <summary>
        /// Replaces the MSS parts of both objects with a fixed single-stage setup: identity fields,
        /// helium carrier, desorbing mode and a full set of setpoints. Only members are assigned,
        /// so config.Fixed, config.Variable and method must already be non-null, or a
        /// NullReferenceException escapes. Setpoints not assigned here, such as the Enable flags
        /// and PressurizeTime, keep the defaults of a new MSSMethodSetpoints.
        /// </summary>
        public static void GetSynthesizedWSDLConfiguration(ref GC_Configuration config, ref Method method)
        {
            config.Fixed.MSS = new MSSInfo();
            config.Fixed.MSS.Model = "G4370M";
            config.Fixed.MSS.FirmwareRev = "M.1.2.3.4";
            config.Fixed.MSS.ManufacturingID = "CN1234567890";
            config.Variable.MSS = new VariableConfigurationMSS();
            config.Variable.MSS.CarrierGasType = GasID.Helium;
            // With .NET XML serialization, a false ...Specified companion makes the serializer
            // omit the matching value, so each flag is set next to its value.
            config.Variable.MSS.CarrierGasTypeSpecified = true;
            config.Variable.MSS.MSSMode = MSSConfigEnum.OneStageTD;
            config.Variable.MSS.MSSModeSpecified = true;
            method.MSS = new MSSMethod();
            method.MSS.Setpoints = new MSSMethodSetpoints();
            method.MSS.DeterminesReadiness = true;
            method.MSS.Setpoints.OperationMode = MSSOperationModeEnum.Desorbing_Mode;
            method.MSS.Setpoints.XferLineState = OnOffState.ON;
            method.MSS.Setpoints.XferLineTemp = 90;
            method.MSS.Setpoints.ValveBoxState = OnOffState.ON;
            method.MSS.Setpoints.ValveBoxTemp = 91;
            method.MSS.Setpoints.TubeState = OnOffState.OFF;
            // The tube temperature is a ramp object rather than a plain number, and the ramp
            // carries its own ON state, separate from TubeState, which is OFF above.
            // ReportParametersX shows TubeState together with the ramp's InitialValue.
            method.MSS.Setpoints.TubeTemp = GasChromatograph.MakeRampControl(35, 0, OnOffState.ON, new RampSpec[] { GasChromatograph.MakeRampSegment(40, 500, 5) });
            method.MSS.Setpoints.SamplePurgeFlowState = OnOffState.ON;
            method.MSS.Setpoints.SamplingFlow = 45;
            method.MSS.Setpoints.PurgeFlow = 43;
            method.MSS.Setpoints.CleaningFlow = 19;
            method.MSS.Setpoints.CleaningTime = 7;
            method.MSS.Setpoints.CleaningTemp = 79;
            method.MSS.Setpoints.ConditionFlow = 29;
            method.MSS.Setpoints.ConditionTime= 3;
            method.MSS.Setpoints.ConditionTemp = 100;
            method.MSS.Setpoints.CarrierFlowState = OnOffState.ON;
            method.MSS.Setpoints.CarrierFlow = 28;
            method.MSS.Setpoints.SamplingTime = 15;
            method.MSS.Setpoints.PurgeTime = 2;
        }

        /// <summary>
        /// Returns the carrier flow setpoint only for the enhanced model and 0 otherwise. For
        /// example, an enhanced unit with CarrierFlow 28 yields 28.0. There is no null guard, so
        /// FixConfig, its Model, and for the enhanced model MssMethod, must be set before this is
        /// read.
        /// </summary>
        public override double SupplementFlowToInlet 
        { 
            get 
            { 
                if(FixConfig.Model.Equals(ENHANCED_ONESTAGE_TD))
                  return MssMethod.Setpoints.CarrierFlow;
                else
                  return 0;
            } 
        }

        /// <summary>
        /// Builds the plain-text parameter report line by line, and returns an empty string when
        /// there is no method. The operation mode picks the blocks. Online sampling adds the
        /// sampling and leak lines. Online sampling or desorbing adds the purge, pressurize, tube
        /// ramp and clean lines. Conditioning adds the conditioning lines. The transfer line, valve
        /// box and carrier lines always close the report. For example, desorbing with purge and
        /// clean disabled gives the heading, purging off, pressurizing state and time, the tube
        /// ramp, cleaning off, then the three closing lines.
        /// </summary>
        public override string ReportParameters()
        {
            StringBuilder sb = new StringBuilder();
            if (MssMethod != null)
            {
                // Each Enable flag is converted once into an OnOffState for the lines that show
                // only a state. Those lines all pass -1, UnitsTypes.None and false, while the
                // closing heater and flow lines pass a real value, a unit and true.
                OnOffState sampling = BooleanToOnOffState(MssMethod.Setpoints.EnableSample);
                OnOffState purging = BooleanToOnOffState(MssMethod.Setpoints.EnablePurge);
                OnOffState clean = BooleanToOnOffState(MssMethod.Setpoints.EnableClean);
                OnOffState leakcheck = BooleanToOnOffState(MssMethod.Setpoints.EnableLeakDetection);
                OnOffState pressurizing = BooleanToOnOffState(MssMethod.Setpoints.EnablePressurize);
                sb.AppendLine(mss18N.SN_MTD);

                if (MssMethod.Setpoints.OperationMode == MSSOperationModeEnum.OnlineSampling_Mode)
                {
                    sb.AppendLine(FormatOnOffValEx(mss18N.MSS_Sampling, sampling, -1, UnitsTypes.None, false));
                    sb.AppendLine(FormatOnOffValEx(mss18N.MSS_LeakDetection, leakcheck, -1, UnitsTypes.None, false));

                    // The On/Off line above appears whatever the flag, but the flow and time
                    // details appear only when sampling is enabled.
                    if (MssMethod.Setpoints.EnableSample)
                    {
                        sb.AppendLine(Format_One_Param(mss18N.MSS_SamplingFlow, MssMethod.Setpoints.SamplingFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(Format_One_Param(mss18N.MSS_SamplingTime, MssMethod.Setpoints.SamplingTime, mss18N.minute));
                    }
                }

                // This block is not chained to the sampling block with else, so in online sampling
                // mode both append, with the sampling lines first.
                if (MssMethod.Setpoints.OperationMode == MSSOperationModeEnum.OnlineSampling_Mode
                || MssMethod.Setpoints.OperationMode == MSSOperationModeEnum.Desorbing_Mode)
                {
                    sb.AppendLine(FormatOnOffValEx(mss18N.MSS_Purging, purging, -1, UnitsTypes.None, false));
                    if (MssMethod.Setpoints.EnablePurge)
                    {
                        sb.AppendLine(Format_One_Param(mss18N.MSS_PurgingFlow, MssMethod.Setpoints.PurgeFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(Format_One_Param(mss18N.MSS_PurgingTime, MssMethod.Setpoints.PurgeTime, mss18N.minute));
                    }

                    sb.AppendLine(FormatOnOffValEx(mss18N.MSS_Pressurizing, pressurizing, -1, UnitsTypes.None, false));
                    // The pressurize time is printed even when pressurizing is off, unlike the
                    // purge and clean details, which depend on their Enable flags.
                    sb.AppendLine(Format_One_Param(mss18N.MSS_PressurizingTime, MssMethod.Setpoints.PressurizeTime, mss18N.minute));
                    sb.AppendLine(fmtRampEx(mss18N.MSS_Tube, MssMethod.Setpoints.TubeTemp, UnitsTypes.Temperature, UnitsTypes.RateOfTemperature, UnitsTypes.Time));

                    sb.AppendLine(FormatOnOffValEx(mss18N.MSS_Cleaning, clean, -1, UnitsTypes.None, false));
                    if (MssMethod.Setpoints.EnableClean)
                    {
                        sb.AppendLine(Format_One_Param(mss18N.MSS_CleaningFlow, MssMethod.Setpoints.CleaningFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(Format_One_Param(mss18N.MSS_CleaningTime, MssMethod.Setpoints.CleaningTime, mss18N.minute));
                        sb.AppendLine(Format_One_Param(mss18N.MSS_CleaningTemp, MssMethod.Setpoints.CleaningTemp, mss18N.degC));
                    }
                }

                // Conditioning mode matches neither block above, so its report is the heading,
                // these three lines and the three closing lines.
                if (MssMethod.Setpoints.OperationMode == MSSOperationModeEnum.Conditioning_Mode)
                {
                    sb.AppendLine(Format_One_Param(mss18N.MSS_ConditioningFlow, MssMethod.Setpoints.ConditionFlow, mss18N.ML_PER_MIN));
                    sb.AppendLine(Format_One_Param(mss18N.MSS_ConditioningTime, MssMethod.Setpoints.ConditionTime, mss18N.minute));
                    sb.AppendLine(Format_One_Param(mss18N.MSS_ConditioningTemp, MssMethod.Setpoints.ConditionTemp, mss18N.degC));
                }

                // These three lines are appended in every operation mode, each pairing an on/off
                // state with its value.
                sb.AppendLine(FormatOnOffValEx(mss18N.MSS_XferLineTemp, MssMethod.Setpoints.XferLineState, MssMethod.Setpoints.XferLineTemp, UnitsTypes.Temperature, true));
                sb.AppendLine(FormatOnOffValEx(mss18N.MSS_ValveBoxTemp, MssMethod.Setpoints.ValveBoxState, MssMethod.Setpoints.ValveBoxTemp, UnitsTypes.Temperature, true));
                sb.AppendLine(FormatOnOffValEx(mss18N.MSS_CarrierGasFlow, MssMethod.Setpoints.CarrierFlowState, MssMethod.Setpoints.CarrierFlow, UnitsTypes.Flow, true));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds the structured report section, or returns null without a method. Unlike the text
        /// report, it lists every setpoint whatever the mode or Enable flags, so two sections
        /// compared in GetAuditTrail cover the same parameters. The full tube ramp goes into a
        /// nested subsection, and the flat list carries only its initial value.
        /// </summary>
        public override SectionType ReportParametersX()
        {
            if (MssMethod == null)
                return null;

            SectionType section = new SectionType();
            // we can just have a parameter list...
            section.ID = "Mini TD";
            section.Name = GetDeviceName();
            
            // methods
            List<ParameterType> parms_all = new List<ParameterType>();

            // The operation mode is stored as its display text from GCLists, and each Enable flag
            // as enabled or disabled text rather than a number.
            parms_all.Add(new ParameterType(mss18N.MSS_OperationMode, GCLists.MSSOpModes.Display(MssMethod.Setpoints.OperationMode), false, null));
            parms_all.Add(new ParameterType(mss18N.MSS_Sampling, null, MssMethod.Setpoints.EnableSample ? mss18N.CR_Enabled : mss18N.CR_Disabled, null));
            parms_all.Add(new ParameterType(mss18N.MSS_LeakDetection, null, MssMethod.Setpoints.EnableLeakDetection ? mss18N.CR_Enabled : mss18N.CR_Disabled, null));
            parms_all.Add(new ParameterType(mss18N.MSS_SamplingFlow, UnitsTypes.Flow, MssMethod.Setpoints.SamplingFlow, null));
            parms_all.Add(new ParameterType(mss18N.MSS_SamplingTime, UnitsTypes.Time, MssMethod.Setpoints.SamplingTime, null));

            parms_all.Add(new ParameterType(mss18N.MSS_SamplingPump, null, MssMethod.Setpoints.PumpOnOff ? mss18N.CR_Enabled : mss18N.CR_Disabled, null));

            parms_all.Add(new ParameterType(mss18N.MSS_Purging, null, MssMethod.Setpoints.EnablePurge ? mss18N.CR_Enabled : mss18N.CR_Disabled, null));
            parms_all.Add(new ParameterType(mss18N.MSS_PurgingFlow, UnitsTypes.Flow, MssMethod.Setpoints.PurgeFlow, null));
            parms_all.Add(new ParameterType(mss18N.MSS_PurgingTime, UnitsTypes.Time, MssMethod.Setpoints.PurgeTime, null));
            parms_all.Add(new ParameterType(mss18N.MSS_Pressurizing, null, MssMethod.Setpoints.EnablePressurize ? mss18N.CR_Enabled : mss18N.CR_Disabled, null));
            parms_all.Add(new ParameterType(mss18N.MSS_PressurizingTime, UnitsTypes.Time, MssMethod.Setpoints.PressurizeTime, null));
            // Only the ramp's InitialValue enters the flat list, paired with TubeState; the ramp's
            // segments appear in the subsection built next.
            parms_all.Add(ParameterType.ParameterOnOff(mss18N.MSS_TubeTemp, MssMethod.Setpoints.TubeState, MssMethod.Setpoints.TubeTemp.InitialValue, UnitsTypes.Temperature, null));

            // The array has exactly one element, so the Section[0] renamed below is always the
            // tube temperature subsection; its name is the station heading followed by the tube
            // temperature label.
            section.Section = new SectionType[] {
                SectionType.MakeTemperatureSection(MssMethod.Setpoints.TubeTemp, false, true),
            };
            section.Section[0].Name = mss18N.SN_MTD + " " + mss18N.MSS_TubeTemp;

            parms_all.Add(new ParameterType(mss18N.MSS_Cleaning, null, MssMethod.Setpoints.EnableClean ? mss18N.CR_Enabled : mss18N.CR_Disabled, null));
            parms_all.Add(new ParameterType(mss18N.MSS_CleaningFlow, UnitsTypes.Flow, MssMethod.Setpoints.CleaningFlow, null));
            parms_all.Add(new ParameterType(mss18N.MSS_CleaningTime, UnitsTypes.Time, MssMethod.Setpoints.CleaningTime, null));
            parms_all.Add(new ParameterType(mss18N.MSS_CleaningTemp, UnitsTypes.Temperature, MssMethod.Setpoints.CleaningTemp, null));
            parms_all.Add(new ParameterType(mss18N.MSS_ConditioningFlow, UnitsTypes.Flow, MssMethod.Setpoints.ConditionFlow, null));
            parms_all.Add(new ParameterType(mss18N.MSS_ConditioningTime, UnitsTypes.Time, MssMethod.Setpoints.ConditionTime, null));
            parms_all.Add(new ParameterType(mss18N.MSS_ConditioningTemp, UnitsTypes.Temperature, MssMethod.Setpoints.ConditionTemp, null));

            parms_all.Add(ParameterType.ParameterOnOff(mss18N.MSS_XferLineTemp, MssMethod.Setpoints.XferLineState, MssMethod.Setpoints.XferLineTemp, UnitsTypes.Temperature, null));
            parms_all.Add(ParameterType.ParameterOnOff(mss18N.MSS_ValveBoxTemp, MssMethod.Setpoints.ValveBoxState, MssMethod.Setpoints.ValveBoxTemp, UnitsTypes.Temperature, null));
            parms_all.Add(ParameterType.ParameterOnOff(mss18N.MSS_CarrierGasFlow, MssMethod.Setpoints.CarrierFlowState, MssMethod.Setpoints.CarrierFlow, UnitsTypes.Flow, null));

            // The list is turned into an array only after every parameter has been added; the
            // subsection was attached separately above.
            section.Parameter = parms_all.ToArray();

            return section;
        }

        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool onlySoftConfig)
        {
            if (!(other is OneStageMTDModel))
                return base.GetAuditTrail(other, onlySoftConfig);

            OneStageMTDModel other_mtd = other as OneStageMTDModel;
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>();

            // The gas ids are turned into display names before the current-culture string
            // comparison, so a change is recorded as two readable gas names rather than enum
            // values.
            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(mss18N.SN_MTD + " " + mss18N.MSS_CarrierGas,
                GCLists.GasIds.Display(VariableConfig.CarrierGasType), GCLists.GasIds.Display(other_mtd.VariableConfig.CarrierGasType),
                StringComparison.CurrentCulture));

            if (!onlySoftConfig)
            {
                result.AddRange(AuditTrailEntryType.CompareSectionTypesEasy(ReportParametersX(), other_mtd.ReportParametersX()));
                // The tube ramp is compared on its own with CompareTemperatureRamps, in addition
                // to the section comparison on the line above.
                result.AddRange(CompareTemperatureRamps(mss18N.MSS_TubeTemp, MssMethod.Setpoints.TubeTemp, other_mtd.MssMethod.Setpoints.TubeTemp, true, false));
            }

            return result;
        }
        #region Driver methods
        /// <summary>
        /// Reads one numeric driver value by id. idItems[1] names the zone, idItems[2] the field,
        /// and an optional fourth part "actual" asks for the live status reading. idItems[0] is not
        /// read here. Sampling uses four parts with "f" in idItems[2] and the field in idItems[3].
        /// For example, {x, "tube", "state"} gives 1 when TubeState is ON, and {x, "xferline",
        /// "setpoint", "actual"} gives status.MSS.XferLineTemp. Unknown ids give double.MinValue.
        /// </summary>
        public override double GetDriverItem(string[] idItems, Status status = null)
        {
            try
            {
                // An id with fewer than three parts matches nothing and falls straight to
                // double.MinValue.
                if (idItems.Length >= 3)
                {
                    string item = idItems[1];
                    if (item == "tube")
                    {
                        // A three-part id has no fourth element, so "actual" is only checked
                        // when one is present. Any query of "actual" needs a null-free status,
                        // otherwise the NullReferenceException catch returns double.MinValue too.
                        if (idItems.Length > 3 && idItems[3] == "actual")
                            return status.MSS.TubeTemp;
                        // Reached with three parts, or when the fourth part is not "actual".
                        // "setpoint" returns the ramp's initial value, and any other field falls
                        // through to double.MinValue.
                        switch (idItems[2])
                        {
                            case "state":
                                return MssMethod.Setpoints.TubeState == OnOffState.ON ? 1 : 0;
                            case "setpoint":
                                return MssMethod.Setpoints.TubeTemp.InitialValue;
                        }
                    }
                    else if (item == "xferline")
                    {
                        if (idItems.Length > 3 && idItems[3] == "actual")
                            return status.MSS.XferLineTemp;
                        switch (idItems[2])
                        {
                            case "state":
                                return MssMethod.Setpoints.XferLineState == OnOffState.ON ? 1 : 0;
                            case "setpoint":
                                return MssMethod.Setpoints.XferLineTemp;
                        }
                    }
                    else if (item == "valvebox")
                    {
                        if (idItems.Length > 3 && idItems[3] == "actual")
                            return status.MSS.ValveBoxTemp;
                        switch (idItems[2])
                        {
                            case "state":
                                return MssMethod.Setpoints.ValveBoxState == OnOffState.ON ? 1 : 0;
                            case "setpoint":
                                return MssMethod.Setpoints.ValveBoxTemp;
                        }
                    }
                    else if (item == "sampling")
                    {
                        // idItems[2] can be read safely because the length is at least 3. A
                        // sampling id must be exactly {x, "sampling", "f", field}; for example, a
                        // three-part sampling id returns double.MinValue here.
                        if (idItems[2] != "f" || idItems.Length != 4)
                            return double.MinValue;
                        // The length is exactly 4 at this point, so idItems[3] needs no further
                        // bounds check. The "state" case reads the EnableSample boolean rather
                        // than an OnOffState.
                        if (idItems[3] == "actual")
                            return status.MSS.SamplingFlow;
                        switch (idItems[3])
                        {
                            case "state":
                                return MssMethod.Setpoints.EnableSample ? 1 : 0;
                            case "setpoint":
                                return MssMethod.Setpoints.SamplingFlow;
                        }
                    }
                }
            }
            catch (IndexOutOfRangeException) { }
            catch (NullReferenceException) { }
            // Reached by unmatched ids and after a caught exception, for example a null MssMethod.
            // Callers must treat double.MinValue as "no value".
            return double.MinValue;
        }

        /// <summary>
        /// Returns the same string it puts into itemValue. It handles only {x, "tube", "ramp"},
        /// which gives the tube ramp as text. Other tube fields leave an empty string, and other
        /// zones are delegated to the base, whose return value is discarded while its out value is
        /// kept. A caught exception, such as an array shorter than three parts for a tube id, also
        /// leaves the empty string.
        /// </summary>
        public override string GetDriverItem(string[] idItems, out string itemValue)
        {
            itemValue = string.Empty;
            try
            {
                if (idItems[1] == "tube")
                {
                    switch (idItems[2])
                    {
                        case "ramp":
                            {
                                itemValue = Utility.RampToString(MssMethod.Setpoints.TubeTemp);
                            }
                            break;
                    }
                }
                else
                {
                    base.GetDriverItem(idItems, out itemValue);
                }
            }
            catch (IndexOutOfRangeException) { }
            catch (NullReferenceException) { }

            return itemValue;
        }

        /// <summary>
        /// Writes one numeric driver value, using the same id layout as the numeric getter but with
        /// no "actual" form, because live readings are not writable. State fields treat exactly 0.0
        /// as OFF and any other value as ON; for example, 0.5 switches a heater ON. Unknown ids are
        /// ignored silently.
        /// </summary>
        public override void SetDriverItem(string[] idItems, double value)
        {
            try
            {
                // The length check, together with the four-part check for sampling, keeps every
                // index below in range, which is why only NullReferenceException is caught here.
                if (idItems.Length >= 3)
                {
                    string item = idItems[1];
                    if (item == "tube")
                    {
                        switch (idItems[2])
                        {
                            case "state":
                                MssMethod.Setpoints.TubeState = value == 0.0 ? OnOffState.OFF : OnOffState.ON;
                                break;
                            case "setpoint":
                                // Only the ramp's initial value changes, and its segments stay as
                                // they were; if TubeTemp is null, the NullReferenceException is
                                // swallowed and nothing changes.
                                MssMethod.Setpoints.TubeTemp.InitialValue = value;
                                break;
                        }
                    }
                    else if (item == "xferline")
                    {
                        switch (idItems[2])
                        {
                            case "state":
                                MssMethod.Setpoints.XferLineState = value == 0.0 ? OnOffState.OFF : OnOffState.ON;
                                break;
                            case "setpoint":
                                MssMethod.Setpoints.XferLineTemp = value;
                                break;
                        }
                    }
                    else if (item == "valvebox")
                    {
                        switch (idItems[2])
                        {
                            case "state":
                                MssMethod.Setpoints.ValveBoxState = value == 0.0 ? OnOffState.OFF : OnOffState.ON;
                                break;
                            case "setpoint":
                                MssMethod.Setpoints.ValveBoxTemp = value;
                                break;
                        }
                    }
                    else if (item == "sampling")
                    {
                        // The same four-part "f" layout as the getter applies. The sampling state
                        // is written to the EnableSample boolean, so any non-zero value enables
                        // sampling.
                        if (idItems.Length != 4 || idItems[2] != "f")
                            return;
                        switch (idItems[3])
                        {
                            case "state":
                                MssMethod.Setpoints.EnableSample = value != 0.0;
                                break;
                            case "setpoint":
                                MssMethod.Setpoints.SamplingFlow = value;
                                break;
                        }
                    }
                }
            }
            catch (NullReferenceException) { }
        }

        /// <summary>
        /// Handles only {x, "tube", "ramp"}: it parses itemValue into a ramp and replaces TubeTemp
        /// with it. Unlike the string getter, it has no base fallback for other ids.
        /// </summary>
        public override void SetDriverItem(string[] idItems, string itemValue)
        {
            if (idItems[1] == "tube")
            {
                try
                {
                    switch (idItems[2])
                    {
                        case "ramp":
                            {
                                RampControl ramp = Utility.StringToRamp(itemValue);
                                // The parsed ramp takes its State from the current TubeState
                                // before it replaces TubeTemp, so writing a ramp string never
                                // changes the tube's on/off setting.
                                ramp.State = MssMethod.Setpoints.TubeState;
                                MssMethod.Setpoints.TubeTemp = ramp;
                            }
                            break;
                    }
                }
                catch (IndexOutOfRangeException) { }
                catch (NullReferenceException) { }
            }
        }        
        #endregion Driver methods

        /// <summary>
        /// Sets both flags to true first and lowers them according to the working state. Any state
        /// other than idle or wait-for-desorb clears bMssIsIdle and returns false, but leaves
        /// bMssIsReady true. Idle returns the result of CheckStateReady and clears bMssIsReady when
        /// that fails. Wait-for-desorb returns true without calling CheckStateReady. status and
        /// status.MSS must be non-null, because there is no guard here.
        /// </summary>
        public override bool IsDeviceReadyForInjection(ref bool bMssIsReady, ref bool bMssIsIdle, Status status)
        {
            bool readyForStart = true;
            bMssIsReady = true;
            bMssIsIdle = true;

            if (readyForStart && status.MSS.WorkingState != MSSRunStateEnum.MSS_IDLE
                            && status.MSS.WorkingState != MSSRunStateEnum.MSS_WAIT4DESORB)
            {
                bMssIsIdle = false;
                readyForStart = false;
            }

            if (readyForStart && status.MSS.WorkingState == MSSRunStateEnum.MSS_IDLE)
            {
                if (CheckStateReady(status) == false)
                {
                    bMssIsReady = false;
                    readyForStart = false;
                }
            }

            return readyForStart;
        }

        /// <summary>
        /// Appends exactly one run-state line made of the station heading, a blank, the run state
        /// label and the state text. Any state not listed, including values added to the enum
        /// later, is shown as UNKNOWN. status and status.MSS must be non-null.
        /// </summary>
        public override void FormatRunState(StringBuilder sb, Status status)
        {
            switch (status.MSS.WorkingState)
            {
                case MSSRunStateEnum.MSS_IDLE:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.IDLE);
                    break;

                case MSSRunStateEnum.MSS_LEAKDETECTION:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.MSS_LeakDetection);
                    break;

                case MSSRunStateEnum.MSS_SAMPLING:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.MSS_Sampling);
                    break;

                case MSSRunStateEnum.MSS_PURGING:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.MSS_Purging);
                    break;

                case MSSRunStateEnum.MSS_WAIT4DESORB:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.MSS_WaitingForDesorb);
                    break;

                case MSSRunStateEnum.MSS_PRESSURIZING:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.MSS_Pressurizing);
                    break;

                case MSSRunStateEnum.MSS_DESORBING:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.MSS_Desorbing);
                    break;

                case MSSRunStateEnum.MSS_CLEANING:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.MSS_Cleaning);
                    break;
                case MSSRunStateEnum.MSS_CONDITION:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ": " + mss18N.MSS_Conditioning);
                    break;
                default:
                    sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.UNKNOWN);
                    break;
            }
        }

        /// <summary>
        /// Appends the live status block, and appends nothing when status is null, status.MSS is
        /// null or the station is not present. The readings use one decimal in the current culture;
        /// for example, 90.04 becomes "90.0" under an English culture. Carrier flow is added only
        /// for the enhanced model. The block ends with lines that depend on the working state, and
        /// every timed state shares the same ElapsedTime field.
        /// </summary>
        public override void AppendStatus(StringBuilder sb, Status status)
        {
            if (status != null)
            {
                if (status.MSS != null)
                {
                    if (status.MSS.MiniSampleStationPresent)
                    {
                        sb.AppendLine(mss18N.SN_MTD + ":");
                        
                        sb.AppendLine("    " + mss18N.MSS_XferLineTemp + ": " + status.MSS.XferLineTemp.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.degC);
                        sb.AppendLine("    " + mss18N.MSS_ValveBoxTemp + ": " + status.MSS.ValveBoxTemp.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.degC);
                        sb.AppendLine("    " + mss18N.MSS_TubeTemp + ": " + status.MSS.TubeTemp.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.degC);

                        // A null FixConfig skips the carrier line instead of throwing, but a
                        // non-null FixConfig must have a non-null Model for Equals to be called.
                        if (FixConfig != null)
                        {
                            if (FixConfig.Model.Equals(ENHANCED_ONESTAGE_TD))
                            {
                                sb.AppendLine("    " + mss18N.MSS_CarrierGasFlow + ": " + status.MSS.CarrierFlow.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.ML_PER_MIN);
                            }
                        }
                        // The switch has no default case, so leak detection, idle, wait-for-desorb
                        // and any state not listed add no lines beyond the temperatures.
                        switch(status.MSS.WorkingState)
                        {
                            case MSSRunStateEnum.MSS_LEAKDETECTION:   break;
                            case MSSRunStateEnum.MSS_IDLE:            break;
                            case MSSRunStateEnum.MSS_WAIT4DESORB:   break;
                            case MSSRunStateEnum.MSS_SAMPLING:
                                sb.AppendLine("    " + mss18N.MSS_SamplingFlow + ": " + status.MSS.SamplingFlow.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.ML_PER_MIN);
                                sb.AppendLine("    " + mss18N.MSS_SamplingElapsedTime + ": " + status.MSS.ElapsedTime.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.minute);
                                break;

                            case MSSRunStateEnum.MSS_PURGING:
                                sb.AppendLine("    " + mss18N.MSS_PurgingFlow + ": " + status.MSS.PurgingFlow.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.ML_PER_MIN);
                                sb.AppendLine("    " + mss18N.MSS_PurgingElapsedTime + ": " + status.MSS.ElapsedTime.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.minute);
                                break;
                            case MSSRunStateEnum.MSS_PRESSURIZING:
                                sb.AppendLine("    " + mss18N.MSS_PressurizingElapsedTime + ": " + status.MSS.ElapsedTime.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.minute);
                                break;
                            case MSSRunStateEnum.MSS_DESORBING:
                                sb.AppendLine("    " + mss18N.MSS_DesorbingElapsedTime + ": " + status.MSS.ElapsedTime.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.minute);
                                break;

                            case MSSRunStateEnum.MSS_CLEANING:
                                sb.AppendLine("    " + mss18N.MSS_CleaningFlow + ": " + status.MSS.PurgingFlow.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.ML_PER_MIN);
                                sb.AppendLine("    " + mss18N.MSS_CleaningElapsedTime + ": " + status.MSS.ElapsedTime.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.minute);
                                break;
                            case MSSRunStateEnum.MSS_CONDITION:
                                sb.AppendLine("    " + mss18N.MSS_ConditioningFlow + ": " + status.MSS.PurgingFlow.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.ML_PER_MIN);
                                sb.AppendLine("    " + mss18N.MSS_ConditioningElapsedTime + ": " + status.MSS.ElapsedTime.ToString("F1", CultureInfo.CurrentCulture) + " " + mss18N.minute);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends the readiness block when the station is present, behind the same three guards as
        /// AppendStatus. A ready station gets the READY line followed by an empty line. A not-ready
        /// station gets NOT_READY, one line for each cause that can be identified, and HiLiteMarker
        /// written around these lines. CheckStateReady decides readiness, so the causes listed
        /// below are a subset of what can fail.
        /// </summary>
        public override void AppendRunInfo(StringBuilder sb, Status status)
        {
            if (status != null)
            {
                if (status.MSS != null)
                {
                    if (status.MSS.MiniSampleStationPresent)
                    {
                        // Readiness is computed once and reused for the marker, the status text
                        // and the choice of branch below, so all of them agree.
                        bool mssReady = CheckStateReady(status);
                        if(!mssReady)
                           sb.Append(HiLiteMarker);
                        sb.AppendLine(mss18N.SN_MTD + mss18N.BLANK + mss18N.ST_ReadyState + ":  " + (mssReady ? mss18N.READY : mss18N.NOT_READY));
                        if (!mssReady)
                            sb.Append(HiLiteMarker);

                        if (!mssReady)
                        {
                            sb.Append(HiLiteMarker);
                            // noreason becomes true as soon as any specific cause line is written.
                            // A zone that is only not Ready, rather than in TemperatureError, or a
                            // false TDReadyState, fails CheckStateReady without writing a cause
                            // line, and so ends in the generic line below.
                            bool noreason = false;
                            if (status.MSS.TubeThermalState == ThermalZoneState.TemperatureError)
                            {
                                sb.AppendLine(String.Format("     {0}:  {1} {2}", mss18N.MSS_Tube, mss18N.TEMPERATURE, mss18N.NOT_READY));
                                noreason = true;
                            }

                            if (status.MSS.XferLineThermalState == ThermalZoneState.TemperatureError)
                            {
                                sb.AppendLine(String.Format("     {0}:  {1} {2}", mss18N.MSS_XferLine, mss18N.TEMPERATURE, mss18N.NOT_READY));
                                noreason = true;
                            }
                            if (status.MSS.ValveBoxThermalState == ThermalZoneState.TemperatureError)
                            {
                                sb.AppendLine(String.Format("     {0}:  {1} {2}", mss18N.MSS_ValveBox, mss18N.TEMPERATURE, mss18N.NOT_READY));
                                noreason = true;
                            }
                            // The carrier gas cause is checked only for the enhanced model, which
                            // matches the extra condition that CheckStateReady applies to that
                            // model.
                            if (FixConfig != null)
                            {
                                if (FixConfig.Model.Equals(ENHANCED_ONESTAGE_TD))
                                {
                                    if (status.MSS.CarrierGasPneuState != PneumaticState.READY_ON)
                                    {
                                        sb.AppendLine(String.Format("     {0}:  {1} {2}", mss18N.MSS_CarrierGas, mss18N.FLOW, mss18N.NOT_READY));
                                        noreason = true;
                                    }
                                }
                            }
 
                         
                            // For example, a tube zone in TemperatureError writes the tube line
                            // and sets the flag, so the generic line is skipped. With no cause
                            // found, only the generic unknown-cause line is written.
                            if (noreason)
                            {
                            }
                            else
                            {
                                sb.AppendLine(String.Format("     {0}:  {1}", mss18N.SN_MTD, mss18N.NOT_READY_UNKNOWN));
                            }
                            
                            sb.Append(HiLiteMarker);
                        }
                        else
                        {
                            sb.AppendLine();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when there is no status. Otherwise it returns true only when TDReadyState
        /// is true and the tube, valve box and transfer line zones are all Ready. For the enhanced
        /// model, the carrier gas pneumatic state must also be READY_ON; for other models, the
        /// carrier gas counts as ready. For example, an enhanced unit with all zones Ready but
        /// carrier gas not READY_ON returns false.
        /// </summary>
        public override bool CheckStateReady(Status status)
        {
            bool bCarrierGasReady = true;

            if (null == status || null == status.MSS)
                return false;

            if (FixConfig != null)
                if (FixConfig.Model.Equals(ENHANCED_ONESTAGE_TD))
                    bCarrierGasReady = (status.MSS.CarrierGasPneuState == PneumaticState.READY_ON);

            if (status.MSS.TDReadyState && bCarrierGasReady
                && status.MSS.TubeThermalState == ThermalZoneState.Ready
                && status.MSS.ValveBoxThermalState == ThermalZoneState.Ready
                && status.MSS.XferLineThermalState == ThermalZoneState.Ready)
                return true;

            return false;
        }

        /// <summary>
        /// Wait-for-desorb counts as not idle here, although IsDeviceReadyForInjection leaves
        /// bMssIsIdle true in that state; callers should choose the check that fits their need.
        /// </summary>
        public override bool CheckIdle(Status status)
        {
            if (null == status || null == status.MSS)
                return false;

            return (status.MSS.WorkingState == MSSRunStateEnum.MSS_IDLE);
        }
        
        /// <summary>
        /// A missing status and an absent station both return false, so callers cannot tell the two
        /// cases apart.
        /// </summary>
        public override bool CheckPresent(Status status)
        {
            if (null == status || null == status.MSS)
                return false;

            return status.MSS.MiniSampleStationPresent;
        }

        /// <summary>
        /// True only in the wait-for-desorb state, the same state that IsDeviceReadyForInjection
        /// accepts without checking readiness.
        /// </summary>
        public override bool CheckWait4Inject(Status status)
        {
            if (null == status || null == status.MSS)
                return false;

            return (status.MSS.WorkingState == MSSRunStateEnum.MSS_WAIT4DESORB);
        }

        /// <summary>
        /// Returns 0 when there is no status, the same value a device would report as code 0.
        /// </summary>
        public override int GetFailureCode(Status status)
        {
            if (null == status || null == status.MSS)
                return 0;

            return status.MSS.FailureCode;

        }
        /// <summary>
        /// Turns the working state into its display text through WrapEnum, and returns an empty
        /// string when there is no status, so that callers can append the result directly.
        /// </summary>
        public override string GetWorkingState(Status status)
        {
            if (null == status || null == status.MSS)
                return string.Empty;

            return new WrapEnum<MSSRunStateEnum>(status.MSS.WorkingState).Display;
        }
        #region Configuration and user Controls
        /// <summary>
        /// Returns the configuration control as a fully qualified type name string rather than a
        /// type reference.
        /// </summary>
        public override string ConfigModuleControl { get { return "Agilent.Analytical.GC7890.MSS.MTDInfoConfig"; } }
        #endregion Configuration and user Controls

        /// <summary>
        /// The short name is the same SN_MTD heading that the reports and status text of this class
        /// use as a prefix. ReportParametersX calls this with the default false, so the section
        /// name is the short name.
        /// </summary>
        public override string GetDeviceName(bool fullName = false)
        {
            if (fullName)
            {
                return mss18N.OneStageTD;
            }
            else
            {

                return mss18N.SN_MTD;
            }
            
        }
    }
}
