/*
 * Builds report sections from method settings: a plain section named from an id, ramp sections for
 * temperature, pressure or flow, and peak-evaluation sections. The id-only constructor looks up a
 * display name in the resource strings and falls back to the id itself. The ramp constructor
 * chains to it, then adds setpoint parameters and, when the ramp is programmed, a program table.
 * Static Make* factories choose the id and units and call the matching constructor. The
 * peak-evaluation constructors do not chain to the id constructor; they leave ID unset and take
 * Name from fixed resource strings where they set one.
 */
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel.Reporting
{
    partial class SectionType
    {
        /// <summary>
        /// XmlSerializer needs a parameterless constructor, and declaring the other constructors
        /// removes the implicit one, so it is written out here.
        /// </summary>
        public SectionType()
        {
        }

        public SectionType(string id)
        {
            this.ID = id;
            // The id doubles as the resource key; a missing or empty entry leaves the raw id as
            // the displayed name.
            this.Name = u18N.ResourceManager.GetString(id);

            if (string.IsNullOrEmpty(this.Name))
            {
                this.Name = id;
            }
        }


        #region PrimarySections

        #region OvenTemperature, ColumnPressure, ColumnFlow

        public SectionType(string id, WS7890.Client.RampControl ramp, UIShared.QPInfo valueUnits, UIShared.QPInfo rateUnits, bool hasPostRun, bool isOven = false )
            : this( id )
        {
            // A null ramp yields a section with only its ID and Name, with no parameters and no
            // table.
            if ( null == ramp )
            {
                return;
            }

            List<ParameterType> newParms = new List<ParameterType>();
            newParms.Add(new ParameterType { ID = "STATE", Name = u18N.SETPOINT,  Value = ramp.State == WS7890.Client.OnOffState.ON ? u18N.ON : u18N.OFF });
            newParms.Add(new ParameterType { ID = "INITIAL", Name = u18N.INITIAL, Unit = valueUnits.DisplayUnits, Value = valueUnits.FormatDisplay( ramp.InitialValue, false ) });
            
            // Only the first segment's rate is checked. For example, Ramp[0].Rate = 0 counts as no
            // ramp even if later segments have rates, and a null or empty Ramp gives the same
            // result.
            bool hasRampSegments = !Utility.IsNullOrEmpty(ramp.Ramp) && (ramp.Ramp[0].Rate > 0);
            // An oven section always lists its initial hold time, even when isothermal. Other
            // ramps list it only when a program follows.
            bool isInitialHoldTimeApplicable = isOven || hasRampSegments;
            if (isInitialHoldTimeApplicable)
            {
                newParms.Add(new ParameterType { ID = "HOLD", Name = u18N.HOLD_TIME, Unit = UIShared.Units.TimeUnits.DisplayUnits, Value = UIShared.Units.TimeUnits.FormatDisplay( ramp.InitialHoldTime, false ) });
            }

            if (hasPostRun)
            {
                newParms.Add(new ParameterType { ID = "POSTRUN", Name = u18N.POST_RUN, Unit = valueUnits.DisplayUnits, Value = valueUnits.FormatDisplay( ramp.PostRunValue, false ) });
            }

            // Parameters are stored before the early return below so that an isothermal section
            // still reports its setpoints.
            this.Parameter = newParms.ToArray();


            if (!hasRampSegments)
            {
                return; // Isothermal, we don't need a table.
            }

            Table = new TableType[] { new TableType(ramp, valueUnits, rateUnits) };
            Table[0].ID = "RAMP";
            Table[0].Name = u18N.PROGRAM;
        }

        #endregion

        #region PeakEvaluation

        public SectionType(string id, WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits )
        {
            if (null == peakList)
                return;

            Name = u18N.PE_PeakListReview;


            Table = new TableType[] { new TableType(peakList, sigUnits) };
            Table[0].ID = "PEAKLIST";
            Table[0].Name = u18N.PE_PeakList;
        }

        public SectionType(string id, bool bEnableBaseline, bool bAdvancedChecked )
        {
            Name = u18N.PE_PeakLimits;
            List<ParameterType> newParms = new List<ParameterType>();
            // Passing -1 and UnitsTypes.None makes ParameterOnOff add no value and no unit, so
            // each parameter shows only the ON or OFF text.
            newParms.Add(ParameterType.ParameterOnOff("PE_EnableBaselineAttributes", bEnableBaseline ? WS7890.Client.OnOffState.ON : WS7890.Client.OnOffState.OFF, -1, UIShared.UnitsTypes.None));
            newParms.Add(ParameterType.ParameterOnOff("PE_EnableAdvancedLimits", bAdvancedChecked ? WS7890.Client.OnOffState.ON : WS7890.Client.OnOffState.OFF, -1, UIShared.UnitsTypes.None));
            this.Parameter = newParms.ToArray();
        }

        public SectionType(string id, bool bEnableBaseline, WS7890.Client.PeakEvaluationSignalBaselineLimits limits, string sigUnits)
        {
            // A table is built only when baseline checking is enabled and limits are supplied.
            if (!bEnableBaseline || null == limits)
                return;

            if (bEnableBaseline)
            {
                Table = new TableType[] { new TableType(limits, sigUnits) };
                Table[0].ID = "BASELINEATTRIBUTES";
                Table[0].Name = u18N.PE_BaselineAttributes;
            }
        }

        public SectionType(string id, bool bAdvancedChecked, WS7890.Client.PeakEvaluationPeakLimits limits, string sigUnits)
        {
            // This section is filled only when advanced limits are off. The PeakInfo[] overload
            // below is filled only when they are on, so for non-null inputs only one of the two
            // carries tables.
            if (null == limits || bAdvancedChecked)
                return;

            Table = new TableType[] { new TableType(limits, sigUnits) };
            Table[0].ID = "PEAKATTRIBUTES";
            Table[0].Name = u18N.PE_PeakAttributes;
        }

        public SectionType(string id, bool bAdvancedChecked, WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits ) 
        {
            if (null == peakList || !bAdvancedChecked)
                return;

            Name = u18N.PE_AdvancedPeakAttributes;
            int i = 0;

            List<TableType> tblList = new List<TableType>();

            // Each enabled peak gets its own table. The counter advances only for enabled peaks,
            // so enabled flags [true, false, true] give table indices 0 and 1. The whole peakList
            // is still passed for every table.
            foreach (var info in peakList)
            {
                if (info.Enabled)
                {
                    tblList.Add(TableType.CreateAdvancedPeakAttributesTable(i++, info.Limits, info.Name, sigUnits, peakList));
                }
            }

            Table = tblList.ToArray();
        }


        #endregion

        #endregion

        #region TwoLevel  Sections

        public static SectionType MakePneumaticSection(WS7890.Client.ColumnFlowModeEnum mode, WS7890.Client.RampControl ramp, bool hasPostrun = true)
        {
            // Utility.IsFlowControl picks flow or pressure units and the matching id. isOven stays
            // false, so hold time appears only when the ramp has segments.
            if (Utility.IsFlowControl(mode))
            {
                return new SectionType("FLOW", ramp, UIShared.Units.FlowUnits, UIShared.Units.FlowChangeUnits, hasPostrun );
            }
            else
            {
                return new SectionType("PRESSURE", ramp, UIShared.Units.PressureUnits, UIShared.Units.PressureChangeUnits, hasPostrun );

            }
        }

        public static SectionType MakeTemperatureSection(WS7890.Client.RampControl ramp, bool isOven = false, bool isPostRun = true)
        {
            return new SectionType("TEMPERATURE", ramp, UIShared.Units.TemperatureUnits, UIShared.Units.TemperatureChangeUnits, isPostRun, isOven);
        }

        #endregion


        #region PeakEvaluation Sections

        public static SectionType MakePeakEvalPeakListSection(WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits)
        {
            return new SectionType("PEAKLIST", peakList, sigUnits );
        }

        public static SectionType MakePeakEvalLimitsCommonSection(bool bEnableBaseline, bool bAdvancedChecked)
        {
            return new SectionType("PEAKLIMITSCOMMON", bEnableBaseline, bAdvancedChecked );
        }

        public static SectionType MakePeakEvalBaselineAttributesSection(bool bEnableBaseline, WS7890.Client.PeakEvaluationSignalBaselineLimits limits, string sigUnits)
        {
            return new SectionType("BASELINEATTRIBUTES", bEnableBaseline, limits, sigUnits );
        }

        public static SectionType MakePeakEvalPeakAttributesSection(bool bAdvancedChecked, WS7890.Client.PeakEvaluationPeakLimits limits, string sigUnits)
        {
            return new SectionType("PEAKATTRIBUTES", bAdvancedChecked, limits, sigUnits );
        }

        public static SectionType MakePeakEvalAdvancedPeakAttributesSection(bool bAdvancedChecked, WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits, bool bAdvanced )
        {
            // The constructor sets Name from a fixed resource and does not store this id.
            return new SectionType("ADVANCEDPEAKATTRIBUTES", bAdvancedChecked, peakList, sigUnits );
        }


        #endregion
    }
}
