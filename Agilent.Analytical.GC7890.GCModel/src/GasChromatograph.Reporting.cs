/*
 * Builds the structured reports (ReportType holding SectionType, TableType, RowType and
 * ParameterType items) that describe the GC's configuration and its current method. It also builds
 * the short run-time and post-run summaries shown as text. GCConfigurationParametersStructured
 * works through the fixed hardware data, each component in m_parts and the add-on modules, then
 * places the communication and options sections at the front. With a full configuration it also
 * appends the sleep/wake schedule and the special methods. Each special method is reported by
 * cloning the context, overlaying that method and running ReportParametersStructured on a
 * temporary GasChromatograph. Both report builders use ListAccumulate to drop null pieces and
 * catch exceptions per piece, so one failing part does not lose the whole report.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
        public partial class GasChromatograph : GCComponent, IDisposable
        {
                #region Sleep/wake instrument configuration
                //=============================================

                private static SectionType FormatInstrumentScheduleXML(InstrumentScheduleEntryType[] schedule)
                {
                        // The same section object is returned on both paths; for a schedule with
                        // no entries it carries only the TYPE parameter and no table.
                        SectionType section = new SectionType();
                        section.ID = "SCHEDULE";
                        section.Name = u18N.InstrumentSchedule;
                        // When Utility.IsNullOrEmpty accepts the schedule, the instrument is
                        // reported as always on and the per-day table is skipped entirely.
                        if (Utility.IsNullOrEmpty(schedule))
                        {
                                section.Parameter = new[]
                                {
                                        new ParameterType("TYPE", InstrumentSchedule.FormatScheduleType(PowerScheduleType.AlwaysOn))
                                };

                                return section;
                        }

                        TableType table  = new TableType();
                        table.ID         = "SCHEDULE";
                        table.Name       = u18N.InstrumentSchedule;

                        List<RowType> rows = new List<RowType>();
                        // The switch below indexes scheduleRows[0] and scheduleRows[1], so this
                        // conversion must yield at least two day rows for the five-and-two types
                        // and at least one for seven-days.
                        IEnumerable<PowerOptionDay> options = InstrumentSchedule.WSDLScheduleToUISchedule(schedule);

                        // Only the first WakeUp entry supplies the conditioning and wake-to-active
                        // flags; the break ignores any later wake entries, and with no wake entry
                        // both flags keep the values of a newly constructed WakeOptions.
                        InstrumentSchedule.WakeOptions wakeOptions = new InstrumentSchedule.WakeOptions();
                        foreach (InstrumentScheduleEntryType action in schedule)
                                if (action.Action == InstrumentScheduleOperationType.WakeUp)
                                {
                                        wakeOptions.RunConditioning = action.RunConditioningMethod;
                                        wakeOptions.WakeToActive    = action.WakeToActive;
                                        break;
                                }

                        // Materialised once so that DetermineType and the row selection below look
                        // at the same array of days.
                        PowerOptionDay[] scheduleRows = options.ToArray();
                        PowerScheduleType type        = InstrumentSchedule.DetermineType(scheduleRows);
                        // The parameters are set here only on the non-empty path, because the
                        // empty case has already returned with its own single TYPE parameter.
                        section.Parameter = new ParameterType[]
                        {
                                 new ParameterType("TYPE", InstrumentSchedule.FormatScheduleType(type))
                                ,new ParameterType("PERFORM_CONDITIONING_RUN",  wakeOptions.RunConditioning ? u18N.YES : u18N.NO)
                                ,new ParameterType("WAKE_TO_ACTIVE",            wakeOptions.WakeToActive    ? u18N.YES : u18N.NO)
                        };

                        // Each schedule type decides which day rows are printed; a type without a
                        // case here adds no rows, so the table is still attached but empty.
                        switch (type)
                        {
                                case PowerScheduleType.SevenDaysOn:
                                        // A seven-days schedule repeats the same times every day,
                                        // so the first day stands for all of them under the
                                        // "daily" label.
                                        rows.Add(FormatPowerOptionDayXML(scheduleRows[0], false, u18N.ScheduleDaily));
                                        break;

                                case PowerScheduleType.FiveAndTwoOn:
                                        // Day 1 is taken as the sample for the weekday times; the
                                        // row keeps the default RowIndex of 0 so it is listed
                                        // first.
                                        rows.Add(FormatPowerOptionDayXML(scheduleRows[1], false, u18N.ScheduleWeekdays)); // 1st row data
                                        // Day 0 supplies the weekend times, and passing index 1
                                        // sets RowIndex so this row is ordered after the weekday
                                        // row even though its data comes from the earlier day.
                                        rows.Add(FormatPowerOptionDayXML(scheduleRows[0], false, u18N.ScheduleWeekend,1)); //override to 2nd row
                                        break;

                                case PowerScheduleType.FiveAndTwoOff:
                                        rows.Add(FormatPowerOptionDayXML(scheduleRows[1], false, u18N.ScheduleWeekdays));
                                        break;

                                case PowerScheduleType.Custom:
                                        // The index advances for every day, including days that
                                        // produce no row, so RowIndex keeps the day's position: if
                                        // day 2 has no action, the rows carry RowIndex 0, 1, 3 and
                                        // so on.
                                        int index = 0;
                                        foreach (PowerOptionDay day in scheduleRows)
                                        {
                                                // printDay is true here, so the DAY column uses each
                                                // day's own localized name and the empty dayName
                                                // argument is not used.
                                                RowType dayInSchedule = FormatPowerOptionDayXML(day, true, string.Empty, index);
                                                if (dayInSchedule != null)
                                                    rows.Add(dayInSchedule);
                                                index++;
                                        }
                                        break;
                        }

                        // The rows are copied into an array only after the switch, so the table is
                        // attached even when no case added a row.
                        table.Row   = rows.ToArray();
                        section.Table = new TableType[] { table };
                        return section;
                }

                private static RowType FormatPowerOptionDayXML(PowerOptionDay powerOptionDay, bool printDay, string dayName, int index = 0)
                {
                        // Stays null when the day neither sleeps nor wakes; the Custom branch
                        // above checks for that null before adding the row.
                        RowType row = null;
                        if (powerOptionDay.SleepsToday || powerOptionDay.WakesToday)
                        {
                                // If any wake or sleep action takes place this day, we want some details.
                                row = new RowType();
                                // RowIndex comes from the caller, so the row's display position
                                // can differ from the day it was built from, as in the weekend
                                // row.
                                row.RowIndex = index;
                                // With printDay false, the caller's dayName (daily, weekdays,
                                // weekend) replaces the day's own name.
                                ParameterType localizedDayName = new ParameterType("DAY", printDay ? powerOptionDay.LocalizedName : dayName, false);
                                // Each of WAKE and SLEEP shows either the time passed through its
                                // localized format string or the localized NO, so a day that only
                                // sleeps still shows a WAKE column.
                                ParameterType wakeTime = new ParameterType("WAKE", powerOptionDay.WakesToday ? string.Format(u18N.WakeAtTimeFormat, powerOptionDay.WakeTime) : u18N.NO, false);
                                ParameterType sleepTime = new ParameterType("SLEEP", powerOptionDay.SleepsToday ? string.Format(u18N.SleepAtTimeFormat, powerOptionDay.SleepTime) : u18N.NO, false);
                                // The parameters are ordered DAY, SLEEP, WAKE, which is the column
                                // order of the row; this is not the order in which they were
                                // built.
                                row.Parameter = new[]
                                {
                                        localizedDayName, sleepTime, wakeTime
                                };
                        }
                        return row;
                }

                #endregion

                #region Helper routines
                //----------------------
                public static CryoTypeID Cryo(CryoTypeID cryo)
                {
                        // An unspecified cryo type is reported as LN2; every other value is
                        // returned unchanged. The configuration header uses this before looking up
                        // the display text.
                        if(CryoTypeID.NOT_SPECIFIED == cryo) { cryo = CryoTypeID.LN2; }
                        return cryo;
                }
                #endregion

                #region Configuration reporting
                //==============================
                public ReportType GCConfigurationParametersStructured(bool FullConfiguration = false)
                {
                        // All sections are collected in a list and copied into module.Section only
                        // at the end, after the front sections have been inserted.
                        ReportType module = new ReportType();

                        module.ID = "GCConfig";
                        // The full model number is used both in the report name, followed by the
                        // localized GC label, and on its own as the display name.
                        string modelNum = Utility.GetModelNumberFull(m_context);
                        module.Name = string.Format("{0} {1}", modelNum, u18N.GC);
                        module.ModuleDisplayName = modelNum;
                        module.ModuleType = "GC";

                        List<SectionType> section = new List<SectionType>();
                        //-----------------------------------------------------------------------Header
                        SectionType gcConfig = new SectionType();
                        gcConfig.ID = "CONFIG";
                        gcConfig.Name = u18N.CR_GCConfiguration;
                        List<ParameterType> resource = new List<ParameterType>();
                        // The three-argument ParameterType form takes an ID, a unit and a value;
                        // version strings have no unit, so the unit is empty.
                        resource.Add(new ParameterType("ControllerVersion"  , string.Empty, DriverSupport.NormalizeDriverVersion(m_context.configuration.DSAVersion)));
                        resource.Add(new ParameterType("DriverVersion"      , string.Empty, DriverSupport.GetFileVersionAttribute()));
                        // Manufacturing and boot loader firmware revisions are listed only for the
                        // 7890B model; the application revision is listed for every model.
                        if (ThisGC.IsGCModelNumber(GCType.MODEL_7890B))
                        {
                                resource.Add(new ParameterType("CR_Version"     , "", m_context.configuration.GCConfiguration.Fixed.FWRevision.Manufacturing));
                                resource.Add(new ParameterType("CR_bootLoader"  , "", m_context.configuration.GCConfiguration.Fixed.FWRevision.BootLoader));
                        }
                        resource.Add(new ParameterType("CR_Application" , "", m_context.configuration.GCConfiguration.Fixed.FWRevision.GCApplication));
                        // The cryo type passes through Cryo so that an unspecified value is
                        // displayed as LN2.
                        string cryoType = GCLists.CryoTypeIds.Display(Cryo(theGC.ContextualMethod.configuration.GCConfiguration.Fixed.CryoType));
                        resource.Add(new ParameterType("CR_CryoType"    , "", cryoType));

                        // The serial number parameter is left out entirely rather than printed
                        // blank when the connection settings hold none.
                        if(!string.IsNullOrEmpty(m_context.configuration.ConnectionSettings.SerialNumber))
                                resource.Add(new ParameterType("SERIAL_NUMBER", m_context.configuration.ConnectionSettings.SerialNumber));
                        gcConfig.Parameter = resource.ToArray();
                        section.Add(gcConfig);

                        //-----------------------------------------------------------------------Headspace
                        if (m_context.configuration.GCConfiguration.Fixed.Headspace != null)
                        {
                                HeadspaceFixedConfiguration fixedParams = m_context.configuration.GCConfiguration.Fixed.Headspace;

                                SectionType stageTable = new SectionType();
                                stageTable.ID   = "HS";
                                stageTable.Name = u18N.HEADSPACE_SIGNAL;

                                List<ParameterType> stgCol = new List<ParameterType>();
                                stgCol.Add(new ParameterType("CR_Model"     , Utility.NotAvailable(fixedParams.Model)));
                                stgCol.Add(new ParameterType("SERIAL_NUMBER", Utility.NotAvailable(fixedParams.SerialNumber)));
                                stgCol.Add(new ParameterType("CR_FirmwareRev",Utility.NotAvailable(fixedParams.FWRev)));
                                stgCol.Add(new ParameterType("CR_Type"      , Utility.NotAvailable(GCLists.HSType.Display(fixedParams.Type))));
                                stageTable.Parameter = stgCol.ToArray();
                                section.Add(stageTable);
                        }

                        //-----------------------------------------------------------------------Configuration
                        foreach (GCComponent part in m_parts)
                        {
                                try
                                {
                                        if (part != null)                                           // Do this protection here; no nulls
                                                ListAccumulate(section, part.GCConfigurationParametersX());
                                }
                                catch (Exception ex)
                                {
                                        tsGC.TraceEvent(TraceEventType.Warning,1, ex.ToString());
                                }
                        }

                        //-----------------------------------------------------------------------GCxGCValve
                        if (m_context.configuration.GCConfiguration.Fixed.GCxGCValve != null && m_context.configuration.GCConfiguration.Fixed.GCxGCValve.ConfiguredForGC)
                        {
                                SectionType gcxgc = new SectionType();
                                gcxgc.ID   = "GCXGC";
                                gcxgc.Name = u18N.VALVE_GCxGC;
                                gcxgc.Parameter = new ParameterType[]
                                {
                                        new ParameterType("PRESENT", string.Empty, u18N.YES)
                                };
                                section.Add(gcxgc);
                        }

                        //-----------------------------------------------------------------------NVCC
                        if (m_context.configuration.GCConfiguration.Fixed.NVCC != null && m_context.configuration.GCConfiguration.Fixed.NVCC.ConfiguredForGC)
                        {
                                SectionType nvcc = new SectionType();
                                nvcc.ID = "NVCC";
                                nvcc.Name = "NVCC";
                                nvcc.Parameter = new ParameterType[]
                                {
                                        new ParameterType("PRESENT", string.Empty, u18N.YES)
                                };
                                section.Add(nvcc);
                        }

                        //-----------------------------------------------------------------------ValveBox
                        if (m_context.configuration.GCConfiguration.Fixed.ValveBox != null && m_context.configuration.GCConfiguration.Fixed.ValveBox.ConfiguredForGC)
                        {
                                SectionType valvebox = new SectionType();
                                valvebox.ID   = "VALVEBOX";
                                valvebox.Name = u18N.ValveBox;

                                List<ParameterType> rows = new List<ParameterType>();
                                // The valve box zone limit is MaxTemp converted with ToString and
                                // given the degrees Celsius unit.
                                rows.Add(new ParameterType("ZONE_LIMIT", u18N.degC, m_context.configuration.GCConfiguration.Fixed.ValveBox.MaxTemp.ToString()));
                                valvebox.Parameter = rows.ToArray();
                                section.Add(valvebox);
                        }

                        //-----------------------------------------------------------------------HydrogenSensor
                        if (m_context.configuration.GCConfiguration.Fixed.HydrogenSensorPresentSpecified && m_context.configuration.GCConfiguration.Fixed.HydrogenSensorPresent)
                        {
                                SectionType hydro = new SectionType();
                                hydro.ID   = "HYDROGENSENSOR";
                                hydro.Name = u18N.HYDROGEN_SENSOR;

                                List<ParameterType> rows = new List<ParameterType>();
                                rows.Add(new ParameterType("PRESENT", string.Empty, u18N.YES));
                                hydro.Parameter = rows.ToArray();
                                section.Add(hydro);
                        }

                        //-----------------------------------------------------------------------Communication
                        SectionType communication = new SectionType();
                        communication.Name      = u18N.COMMUNICATION;
                        communication.ID        = "COMMUNICATION";
                        communication.Parameter = new ParameterType[]
                        {
                                        new ParameterType("CR_ConnectionType"   , m_context.configuration.ConnectionSettings.TypeOfConnection.ToString())
                                       ,new ParameterType("CR_Address"          , m_context.configuration.ConnectionSettings.ConnectionSpecification)
                        };

                        SectionType options = new SectionType("OPTIONS");

                        // When the method UI owns prep-run behaviour, the configuration report
                        // just says it is specified in the method. Otherwise NoPrepOnManual true
                        // is shown as OFF and false as ON.
                        ParameterType noPrep = new ParameterType("PREP_RUN_ON_MANUAL_REQUEST", Utility.WantMethodUIPrepRun ? u18N.SPECIFIED_IN_METHOD : m_context.configuration.NoPrepOnManual ? u18N.OFF : u18N.ON);
                        // The keypad lock follows the same pattern: it is deferred to the method
                        // when the method UI owns it, otherwise it is described from the
                        // connection configuration.
                        ParameterType kbLock = new ParameterType("KEYPAD_LOCK", Utility.WantMethodKBLock ? u18N.SPECIFIED_IN_METHOD : KeyboardLockDescription(m_context.configuration));

                        options.Parameter = new ParameterType[]
                        {
                                 noPrep
                                ,kbLock
                        };

                        // Options is inserted first and communication second, so the final order
                        // is communication, options, then the CONFIG header and everything added
                        // after it.
                        section.Insert(0,options);
                        section.Insert(0,communication);

                        // The schedule and the maintenance methods are added only for a full
                        // configuration report on an instrument that supports sleep/wake.
                        if (FullConfiguration && ThisGC.SupportsSleepWake())
                        {
                                // Sleep/wake config
                                // Instrument schedule
                                section.Add(FormatInstrumentScheduleXML(m_context?.configuration?.InstrumentSchedule));

                                // Method content of maintenance methods
                                ListAccumulate(section, FormatSpecialMethodXML(m_context, m_context?.configuration?.SleepMethod,         SpecialMethodType.SLEEP         ));
                                ListAccumulate(section, FormatSpecialMethodXML(m_context, m_context?.configuration?.WakeMethod,          SpecialMethodType.WAKE          ));
                                ListAccumulate(section, FormatSpecialMethodXML(m_context, m_context?.configuration?.ConditioningMethod,  SpecialMethodType.CONDITIONING ));
                                // The MS vent method is reported only when an MSD is configured; a
                                // missing MSD entry counts as not configured through the ?? false.
                                if (m_context.configuration.GCConfiguration.Fixed.MSD?.ConfiguredForGC ?? false)
                                {
                                        ListAccumulate(section, FormatSpecialMethodXML(m_context, m_context?.configuration?.MSVentMethod,         SpecialMethodType.MSVENT        ));
                                }
                        }

                        module.Section = section.ToArray();
                        return module;
                }

                public string KeyboardLockDescription(GCConnectionConfiguration cfg)
                {
                        // Reports ON/OFF from the plain KeyboardLocked flag unless the extended
                        // setting is marked as specified, in which case the extended value's
                        // display text is used instead.
                        string rc;
                        if (!cfg.KeyboardLockedExtendedSpecified)
                        {
                                if (cfg.KeyboardLocked) rc = u18N.ON;
                                else rc = u18N.OFF;
                        }
                        else
                        {
                                rc = GCLists.KBLocks.Display(cfg.KeyboardLockedExtended);
                        }
                        return rc;
                }

                private static SectionType FormatSpecialMethodXML(GCContextualMethod config, MethodPlusType method, SpecialMethodType type)
                {
                        // Any exception during the clone or the report yields null instead of a
                        // section, and the caller skips it.
                        try
                        {
                                SectionType section = new SectionType();

                                // The ID and name depend only on the special method type; a type
                                // not listed here leaves both unset.
                                switch (type)
                                {
                                        case SpecialMethodType.CONDITIONING :  section.ID = "CONDITIONING_METHOD"; section.Name = u18N.CONDITIONING_METHOD;  break;
                                        case SpecialMethodType.MSVENT       :  section.ID = "MSVENT_METHOD";       section.Name = u18N.VENT_METHOD;          break;
                                        case SpecialMethodType.SLEEP        :  section.ID = "SLEEP_METHOD";        section.Name = u18N.SLEEP_METHOD;         break;
                                        case SpecialMethodType.WAKE         :  section.ID = "WAKE_METHOD";         section.Name = u18N.WAKE_METHOD;          break;
                                }

                                //============ only include the method section and NOT the initial parameters ============
                                //
                                // Only include if defined
                                if (method?.Method != null)
                                {
                                        // Clone the whole activity by XML serialization
                                        GCContextualMethod methodCopy = Utility.GetFromXml<GCContextualMethod>(Utility.PutToXml(config));

                                        // Overlay the method to sleep, wake etc.
                                        methodCopy.method = method.Method;

                                        // Create an object from the method clone to generate the XML
                                        using (GasChromatograph methodClone = new GasChromatograph(methodCopy))
                                        {
                                                // ccInfo is not passed, so the signals in a special
                                                // method are reported without column compensation
                                                // data. If Shift+Ctrl is held during the call, the
                                                // nested report comes back already flattened, with
                                                // Section null and its lines in Parameter.
                                                ReportType report = methodClone.ReportParametersStructured();

                                                // Only the report's content is copied; its ID and
                                                // name are replaced by the special method's own
                                                // section ID and name set above.
                                                section.Parameter = report.Parameter;
                                                section.Section   = report.Section;
                                                section.Table     = report.Table;
                                        }
                                }
                                return section;
                        }
                        catch (Exception)
                        {
                                return null;
                        }
                }
                #endregion

                #region Method reporting
                //=======================
                public ReportType ReportParametersStructured(ColCompInfoEntryColCompEntry [] ccInfo = null)
                {
                        // Each sub-report runs in its own try block, so a failure adds a
                        // placeholder section named with the localized error prefix and that
                        // part's label, and the rest of the report continues.
                        ReportType module = new ReportType();

                        List<SectionType> modules = new List<SectionType>();

                        //-----------------------------------------------------------------------Method
                        try
                        {
                                module.ID = "GCMethod";
                                module.Name = u18N.GC;
                                module.ModuleDisplayName = Utility.GetModelNumberFull(m_context);
                                module.ModuleType = "GC";
                                try
                                {
                                        // The summary section comes first, ahead of the component
                                        // sections.
                                        ListAccumulate(modules, GCSummaryReportX());
                                }
                                catch (Exception)
                                {
                                        modules.Add(new SectionType { ID = "SUMMARY", Name = u18N.ERROR + " : " + u18N.SUMMARY });
                                }

                                foreach (GCComponent part in m_parts)
                                {
                                        // Null parts are skipped, a part that returns no section
                                        // adds nothing, and a part that throws gets an error
                                        // placeholder whose ID is the part's Name.
                                        if (part == null)
                                        {
                                                continue;
                                        }
                                        try
                                        {
                                                SectionType o = part.ReportParametersX();
                                                if (o != null)
                                                {
                                                        modules.Add(o);
                                                }
                                        }
                                        catch (Exception)
                                        {
                                                modules.Add(new SectionType { ID = part.Name, Name = u18N.ERROR + " : " + part.Name });
                                        }
                                }

                                // Other resources
                                try
                                {
                                        ListAccumulate(modules, H2SensorReportX());
                                }
                                catch (Exception)
                                {
                                        modules.Add(new SectionType { ID = "HYDROGEN_SENSOR", Name = u18N.ERROR + " : " + u18N.HYDROGEN_SENSOR });
                                }

                                try
                                {
                                        ListAccumulate(modules, GCxGCValveReportX());
                                }
                                catch (Exception)
                                {
                                        modules.Add(new SectionType { ID = "VALVE_GCxGC", Name = u18N.ERROR + " : " + u18N.VALVE_GCxGC });
                                }

                                try
                                {
                                        ListAccumulate(modules, ValveBoxReportX());
                                }
                                catch (Exception)
                                {
                                        modules.Add(new SectionType { ID = "VALVE_BOX", Name = u18N.ERROR + " : " + u18N.ValveBox });
                                }

                                try
                                {
                                        // ccInfo is used only here; when it is null, signals are
                                        // reported without column compensation entries.
                                        ListAccumulate(modules, SignalReportX(ccInfo));
                                }
                                catch (Exception)
                                {
                                        modules.Add(new SectionType { ID = "SIGNALS", Name = u18N.ERROR + " : " + u18N.SIGNALS });
                                }

                                try
                                {
                                        ListAccumulate(modules, RunEventsReportX());
                                }
                                catch (Exception)
                                {
                                        modules.Add(new SectionType { ID = "RUN_TIME_EVENTS", Name = u18N.ERROR + " : " + u18N.RUN_TIME_EVENTS });
                                }

                                try
                                {
                                        ListAccumulate(modules, RTLMethodReportX());
                                }
                                catch (Exception)
                                {
                                        modules.Add(new SectionType { ID = "RTLCalibrations", Name = u18N.ERROR + " : " + u18N.RTLCalibrations });
                                }
                        }
                        catch (Exception)
                        {
                                // A failure outside the per-part handlers throws away everything
                                // collected so far and returns a bare report whose name says the
                                // report is unavailable.
                                module = new ReportType();
                                module.ID = "GCMethodError";
                                module.Name = u18N.CA_PE_ReportNotAvailable;
                                return module;
                        }

                        // shift+ctrl changes to flattened report format.
                        module.Section = modules.ToArray();
                        // The modifier keys are read at the moment of the call and compared for
                        // equality, so only Shift+Ctrl exactly triggers the flat list; adding Alt
                        // does not.
                        if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
                        {
                                List<ParameterType> lines = module.Flatten();
                                // In the flattened form the nested sections are cleared and their
                                // lines move into the top-level Parameter array.
                                module.Section = null;
                                module.Parameter = lines.ToArray();
                        }

                        return module;
                }

                public IEnumerable<RCResourcePropValue> FlattenReport()
                {
                        // Each flattened line becomes a string property carrying its ID, value,
                        // name and unit.
                        return ReportParametersStructured().Flatten().Select(i=>new RCResourcePropString(i.ID, i.Value, i.Name, i.Unit));
                }

                private SectionType GCSummaryReportX()
                {
                        // The summary section is built with the ID "SUMMARY", which is also the ID
                        // of the placeholder used when this method throws.
                        SectionType summary = new SectionType("SUMMARY");

                        List<ParameterType> rows = new List<ParameterType>();

                        // Run time and post-run time are always listed; the cooldown mode is
                        // listed only when it is not Normal.
                        rows.Add(new ParameterType("RUN_TIME"      , UnitsTypes.Time  ,RunTime()            ));
                        rows.Add(new ParameterType("POSTRUN_TIME"  , UnitsTypes.Time  ,PostRunTime          ));
                        IntuvoCooldownModes cooldownMode = IntuvoCooldownMode;
                        if (cooldownMode != IntuvoCooldownModes.Normal)
                        {
                                rows.Add(new ParameterType("CooldownMode", GCLists.CooldownModes.Display(cooldownMode)));
                        }
                        // Prep-run and keypad lock appear here only when the method UI owns them,
                        // the same condition under which the configuration report says "specified
                        // in method", so each setting's value is shown in exactly one of the two
                        // reports.
                        if (Utility.WantMethodUIPrepRun)
                        {
                                rows.Add(new ParameterType("PREP_RUN_ON_MANUAL_REQUEST", NoPrepOnManual ? u18N.OFF : u18N.ON));
                        }

                        if (Utility.WantMethodKBLock)                  // Method keyboard lock
                        {
                                // When the extended keyboard lock is in use, its setting's display
                                // text is shown; otherwise the plain flag is shown as ON or OFF.
                                rows.Add(new ParameterType("KEYPAD_LOCK",       KBLockedExtended ? GCLists.KBLocks.Display(KeyboardLockSetting) : (KeyboardLocked ? u18N.ON : u18N.OFF)));
                        }

                        // The permission to change the method during a run is listed only on
                        // instruments that support that feature.
                        if (ThisGC.SupportsNexusStyleMethodChangesDuringRun())
                        {
                                rows.Add(ParameterType.ParameterOnOff("ALLOW_METHOD_CHANGES_DURING_RUN",AllowRunTimeDownload));
                        }

                        summary.Parameter = rows.ToArray();

                        return summary;
                }

                #endregion
                #region Reporting Helper routines
                //----------------------------------
                internal static void   SBAccumulate   (StringBuilder sb,string s                   )   { if (string.IsNullOrEmpty(s)) return; sb.Append(s);if (!s.EndsWith(blankLine)) sb.AppendLine(); }
                internal static bool   ListAccumulate <T>(List<T> l, T value             )   { if (null == value) return false;l.Add(value); return true; } // == boolean result
                #endregion

                #region Summary formatting, for run process dialog box
                //===================================================
                // run time keyword, followed by run time formatting rule. post run keyword followed by post run formatting rule
                #region new
                public ParameterType[] FormatPostRunX(double prValue, UnitsTypes valUnits)
                {
                        // The run-time row is always present. The post-run row is added only when
                        // the method has a positive post-run time and the caller's value is
                        // non-zero.
                        List<ParameterType> rows = new List<ParameterType>();
                        rows.Add(new ParameterType(u18N.RUN_TIME, UnitsTypes.Time, RunTime()));

                        if (PostRunTime > 0.0 && prValue != 0.0)
                        {
                                // The format "{1} ({0})" puts the formatted post-run time first
                                // and the localized post-run label in parentheses after it. That
                                // text is used as the row's ID, unlike the key IDs in the other
                                // reports.
                                string description = string.Format("{1} ({0})", u18N.POST_RUN, Agilent.Analytical.UIShared.Units.RawToFormat(PostRunTime, UnitsTypes.Time, true));
                                rows.Add(new ParameterType(description, valUnits, prValue));
                        }

                        return rows.ToArray();
                }
                #endregion
                #region Putting the above into the StringBuilder-based format
                //------------------------------------
                public string FormatPostRun          (double prValue, UnitsTypes valUnits                                  )
                {
                        // This is the text counterpart of FormatPostRunX and uses the same
                        // inclusion rule for the post-run line.
                        StringBuilder sb = new StringBuilder();

                        sb.Append(Format_One_ParamEx (u18N.RUN_TIME, RunTime()  , UnitsTypes.Time, true));

                        if (PostRunTime > 0.0 && prValue != 0.0)
                        {
                                string description = string.Format("{1} ({0})",u18N.POST_RUN, Agilent.Analytical.UIShared.Units.RawToFormat(PostRunTime, UnitsTypes.Time, true));
                                // The line break goes only between the two entries, so the result
                                // never ends with a newline.
                                sb.AppendLine().Append(Format_One_ParamEx(description    , prValue       , valUnits         , true));
                        }
                        return sb.ToString();
                }

                public string FormatPostRunAdditional(double prValue, UnitsTypes valUnits, String prDescription, Boolean includeRunTime)
                {
                        // The caller supplies the post-run label and chooses whether the run time
                        // is included; with the run time excluded and no post-run entry, the
                        // result is an empty string.
                        StringBuilder sb = new StringBuilder();

                        if (includeRunTime)
                        {
                                sb.Append(Format_One_ParamEx(u18N.RUN_TIME, RunTime(), UnitsTypes.Time, true));
                        }

                        if (PostRunTime > 0.0 && prValue != 0.0)
                        {
                                if (includeRunTime)
                                {
                                        // A line break is added only when a run-time line precedes
                                        // the post-run line, so the text never starts with a blank
                                        // line.
                                        sb.AppendLine();
                                }
                                string description = string.Format("{1} ({0})", prDescription, Agilent.Analytical.UIShared.Units.RawToFormat(PostRunTime, UnitsTypes.Time, true));
                                sb.Append(Format_One_ParamEx(description, prValue, valUnits, true));
                        }
                        return sb.ToString();
                }
                #endregion
                #endregion // Summary formatting, for run process dialog box
        }

}
