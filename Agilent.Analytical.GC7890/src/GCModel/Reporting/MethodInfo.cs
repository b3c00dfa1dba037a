using System;
using System.Collections.Generic;
using System.Linq;
using Units = Agilent.Analytical.UIShared.Units;
using UnitsTypes = Agilent.Analytical.UIShared.UnitsTypes;
using OnOffState = Agilent.Analytical.WS7890.Client.OnOffState;
using SignalTimeTableRow = Agilent.Analytical.WS7890.Client.SignalTimeTableRow;

namespace Agilent.Analytical.GC7890.GCModel.Reporting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SectionType {
        
        private string nameField;
        
        private string idField;
        
        private SectionType[] sectionField;
        
        private ParameterType[] parameterField;
        
        private TableType[] tableField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Section")]
        public SectionType[] Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public ParameterType[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Table")]
        public TableType[] Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }

        private static readonly string separator = ".";

        public static string AppendID(string prefix, string id)
        {
            return prefix + separator + id;
        }

        public static string AppendName(string prefix, string name)
        {
            return prefix + ": " + name;
        }

        public void AddSections(string prefix, string name, System.Collections.Generic.List<Reporting.ParameterType> flatList)
        {
            AddParameters(prefix, name, flatList, this.Parameter);

            if (!Utility.IsNullOrEmpty(this.Table))
            {
                foreach (TableType tbl in this.Table)
                {
                    var tableId = AppendID(prefix, tbl.ID);
                    var tableName = AppendName(name, tbl.Name);

                    foreach (RowType row in tbl.Row)
                    {
                        var index = Convert.ToString(row.RowIndex);
                        var or = string.Format("{0}({1})", tableName, index);
                        AddParameters(AppendID(tableId, index), or, flatList, row.Parameter);
                    }
                }
            }

            if (!Utility.IsNullOrEmpty(this.Section))
            {
                foreach (SectionType section in this.Section)
                {
                    section.AddSections(AppendID(prefix, section.ID), AppendName(name, section.Name), flatList);
                }
            }

        }

        public void AddParameters(string prefix, string name, System.Collections.Generic.List<Reporting.ParameterType> flatList, Reporting.ParameterType[] newPts)
        {
            if (Utility.IsNullOrEmpty(newPts))
            {
                return;
            }

            foreach (ParameterType p in newPts)
            {
                ParameterType newPt = new ParameterType
                {
                    ID = AppendID(prefix, p.ID),
                    Name = AppendName(name, p.Name),
                    Unit = p.Unit,
                    Value = p.Value,
                };

                flatList.Add(newPt);
            }
        }

        public void AddNewParameters(params ParameterType[] newParms )
        {
            if (Utility.IsNullOrEmpty(newParms))
            {
                return;
            }

            var list = this.Parameter?.ToList() ?? new System.Collections.Generic.List<ParameterType>();
            list.AddRange( newParms );
            this.Parameter = list.ToArray();
        }

        public void PrependNewParameters(params ParameterType[] newParms)
        {
            if (Utility.IsNullOrEmpty(newParms))
            {
                return;
            }

            if (Utility.IsNullOrEmpty(this.Parameter))
            {
                this.Parameter = newParms;
                return;
            }

            var list = newParms.ToList();
            list.AddRange( this.Parameter );
            this.Parameter = list.ToArray();
        }

        public string ToSingleLineFormattedString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append(this.Name);
            builder.Append(" ");

            if (this.Section != null && this.Section.Length > 0)
            {
                foreach (SectionType section in this.Section)
                {
                    if (section != null)
                    {
                        builder.Append(section.ToSingleLineFormattedString());
                        builder.Append(" ");
                    }
                }
            }

            if (this.Parameter != null && this.Parameter.Length > 0)
            {
                for (int i = 0; i < Parameter.Length; ++i)
                {
                    ParameterType parameter = this.Parameter[i];

                    if (parameter != null)
                    {
                        builder.Append(parameter.ToShortFormattedString());

                        if (i < Parameter.Length - 1)
                        {
                            builder.Append(", ");
                        }
                    }
                }
            }

            return builder.ToString();
        }

        public string ToFormattedString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.AppendLine(this.Name);

            if (this.Section != null && this.Section.Length > 0)
            {
                foreach (SectionType section in this.Section)
                {
                    if (section != null)
                    {
                        builder.AppendLine(section.ToFormattedString());
                    }
                }
            }

            if (this.Parameter != null && this.Parameter.Length > 0)
            {
                foreach (ParameterType parameter in this.Parameter)
                {
                    if (parameter != null)
                    {
                        builder.AppendLine(parameter.ToFormattedString());
                    }
                }
            }

            if (this.Table != null && this.Table.Length > 0)
            {
                foreach (TableType table in this.Table)
                {
                    if (table != null)
                    {
                        builder.AppendLine(table.ToFormattedString());
                    }
                }
            }

            return builder.ToString();
        }


        public string ToTabbedFormattedString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.AppendLine(this.Name);

            if (this.Section != null && this.Section.Length > 0)
            {
                foreach (SectionType section in this.Section)
                {
                    if (section != null)
                    {
                        builder.AppendLine(section.ToTabbedFormattedString());
                    }
                }
            }

            if (this.Parameter != null && this.Parameter.Length > 0)
            {
                foreach (ParameterType parameter in this.Parameter)
                {
                    if (parameter != null)
                    {
                        builder.AppendLine(parameter.ToTabbedFormattedString());
                    }
                }
            }

            if (this.Table != null && this.Table.Length > 0)
            {
                foreach (TableType table in this.Table)
                {
                    if (table != null)
                    {
                        builder.AppendLine(table.ToTabbedFormattedString());
                    }
                }
            }

            return builder.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ParameterType {
        
        private string nameField;
        
        private string idField;
        
        private string unitField;
        
        private string valueField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public AuditTrail.AuditTrailEntryType ParameterAdded(string location)
        {
            return new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added,
                                    string.Format( u18N.FMT_AUDIT_TRAIL_ADDED, location + " " + this.Name, Value + Unit ));
        }

        public string ToFormattedString()
        {
            return Format_One_Param_XML( !string.IsNullOrEmpty(this.Unit) );
        }

        public string ToTabbedFormattedString()
        {
            return Format_One_Param_XML_Tabbed(!string.IsNullOrEmpty(this.Unit));
        }

        public string Format_One_Param_XML(bool displayUnit)
        {
            string Temp = null;
            string PParm = null;

            try
            {
                PParm = this.Value;
                Temp = Utility.CompensateForUnicodeHalfWidth(Name, 45);

                Temp = Temp + PParm.ToString();

                if (displayUnit == true)
                    Temp = Temp + " " + this.Unit;
            }
            catch
            {

            }
            return Temp;
        }

        public string Format_One_Param_XML_Tabbed(bool displayUnit)
        {
            string Temp = null;
            string PParm = null;

            try
            {
                PParm = this.Value;
                Temp = Name + "\t";
                Temp = Temp + PParm.ToString();

                if (displayUnit == true)
                    Temp = Temp + " " + this.Unit;
            }
            catch
            {

            }
            return Temp;
        }


        public string ToShortFormattedString()
        {
            return string.Format("{0} {1} {2}", Name, Value, !string.IsNullOrEmpty(this.Unit) ? this.Unit : string.Empty);
        }

        public static ParameterType ParameterOnOff(string id, OnOffState state, double value = -1d, UnitsTypes units = UnitsTypes.None, string nameOverride = null)
        {
            try
            {
                string PtX;
                if (state == OnOffState.ON)
                {
                    PtX = u18N.ON;
                }
                else
                {
                    PtX = u18N.OFF;
                }
                if (PtX == u18N.ON)
                {
                    if (value != -1d)
                    {
                        string PstrTmp = Units.RawToFormat(value, units, false);
                        PtX = PtX + "    " + PstrTmp;
                    }
                }
                return new ParameterType(id, units == UnitsTypes.None || state != OnOffState.ON ? null : Units.DisplayUnits(units), PtX, nameOverride);
            }
            catch
            {
                return null;
            }
        }

        public ParameterType(String id, Double p1, UnitsTypes u1, String separator, Double p2, UnitsTypes u2, string nameOverride = null)
        {
            ID = id;
            this.Value = Units.RawToFormat(p1, u1);
            this.Value = String.Format("{0} {1} {2}", this.Value, separator, Units.RawToFormat(p2, u2));
            SetName(nameOverride);
            this.Unit = String.Empty;
        }


        public static ParameterType ParameterOnOff_Sep_P2(String id, OnOffState state, Double p1, UnitsTypes u1, String separator, Double p2, UnitsTypes u2, string nameOverride = null)
        {
            ParameterType parameter = ParameterOnOff(id, state, p1, u1);

            if (parameter == null)
            {
                return null;
            }

            string t = string.Format("{0} {1} {2} {3}", parameter.Value, parameter.Unit, separator, Units.RawToFormat(p2, u2));

            return new ParameterType(id, null, t, nameOverride );
        }

        public static ParameterType ParameterEnabled(string id, bool isEnabled, string nameOverride = null)
        {
            return new ParameterType(id, null, isEnabled ? u18N.ENABLED : u18N.DISABLED, nameOverride);
        }

        private void SetName(string nameOverride)
        {
            Name = string.IsNullOrEmpty(nameOverride) ? u18N.ResourceManager.GetString(ID) : nameOverride;

            if (string.IsNullOrEmpty(Name))
            {
                Name = ID;
            }
        }

        public ParameterType(string id, string unit, string value, string nameOverride = null)
        {
            this.ID = id;
            this.Unit = unit == null ? string.Empty : unit;
            this.Value = value;
            
            SetName(nameOverride);
        }

        public ParameterType(string id, UnitsTypes unit, double value, string nameOverride = null)
        {
            this.ID = id;
            this.Unit = unit == UnitsTypes.None ? string.Empty : Units.DisplayUnits(unit);
            this.Value = Units.RawToFormat(value, unit, false);
            
            SetName(nameOverride);
        }

        public ParameterType(string id, string value, bool bHasCpfName = false, string strCpfName = null )
        {
            this.ID = id;
            this.Unit = string.Empty;
            this.Value = value;
            this.Name = bHasCpfName && !string.IsNullOrEmpty(strCpfName) ? strCpfName : u18N.ResourceManager.GetString(id);

            if (string.IsNullOrEmpty(this.Name))
            {
                this.Name = ID;
            }
        }

        public ParameterType()
        {

        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RowType
    {

        private int rowIndexField;

        private ParameterType[] parameterField;

        /// <remarks/>
        public int RowIndex
        {
            get
            {
                return this.rowIndexField;
            }
            set
            {
                this.rowIndexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public ParameterType[] Parameter
        {
            get
            {
                return this.parameterField;
            }
            set
            {
                this.parameterField = value;
            }
        }

        #region SignalEventTable

        public static RowType CreateRunEventRow(int rowIndex, string time, string runevent, string position, string setpoint)
        {
            var row = new RowType();

            row.RowIndex = rowIndex;

            var parameter = new ParameterType( "TIME", u18N.minute, time, null );
            var parameter2 = new ParameterType("EVENT", string.Empty, runevent, null);
            var parameter3 = new ParameterType( "POSITION", string.Empty, position, null);
            var parameter4 = new ParameterType( "SETPOINT", string.Empty, setpoint, null);

            row.Parameter = new ParameterType[] {parameter, parameter2, parameter3, parameter4};

            return row;
        }

        public static RowType CreateSignalEventRow(int i, SignalTimeTableRow entry, double hz, string eventName)
        {
            var row = new RowType();

            row.RowIndex = i;

            var parameter = new ParameterType("TIME", u18N.minute, Math.Round(entry.Time / (60 * hz), 3).ToString(), null);
            var parameter2 = new ParameterType("EVENT", null, eventName, null);

            row.Parameter = new ParameterType[] { parameter, parameter2 };

            return row;
        }


        #endregion

        #region PeakEvaluationTable

        public static RowType CreateBaselineAttributesRow(int i, string metric, double? min, double? max, string sigUnits, double? start = null, double? end = null)
        {
            var row = new RowType();

            row.RowIndex = i;

            var pt1 = new ParameterType(u18N.PE_Metric, metric, false);
            var pt2 = new ParameterType(u18N.PE_MinimumValue, sigUnits, min.ToString());
            var pt3 = new ParameterType(u18N.PE_MaximumValue, sigUnits, max.ToString());
            var pt4 = new ParameterType(u18N.PE_StartTime, start.ToString(), false);
            var pt5 = new ParameterType(u18N.PE_EndTime, end.ToString(), false);

            row.Parameter = new ParameterType[] { pt1, pt2, pt3, pt4, pt5 };

            return row;
        }


        public static RowType CreatePeakAttributesRow(int i, string metric, bool enable, double tolerance, string sigUnits)
        {
            var row = new RowType();

            row.RowIndex = i;

            var pt1 = new ParameterType(u18N.PE_Enable, string.Empty, enable.ToString());
            var pt2 = new ParameterType(u18N.PE_Metric, string.Empty, metric);
            var pt3 = new ParameterType(u18N.PE_Tolerance, string.Empty, tolerance.ToString());

            row.Parameter = new ParameterType[] { pt1, pt2, pt3 };

            return row;
        }


        public static RowType CreateAdvancedPeakAttributesRow(int i, string metric, bool enable, double lowerLimit, double upperLimit, string comparisonPeak)
        {
            var row = new RowType();

            row.RowIndex = i;

            var pt1 = new ParameterType(u18N.PE_Enable, string.Empty, enable ? u18N.ON : u18N.OFF);
            var pt2 = new ParameterType(u18N.PE_Metric, string.Empty, metric);
            var pt3 = new ParameterType(u18N.PE_LowerLimit, string.Empty, lowerLimit.ToString());
            var pt4 = new ParameterType(u18N.PE_UpperLimit, string.Empty, upperLimit.ToString());
            var pt5 = new ParameterType(u18N.PE_ComparisonPeak, string.Empty, comparisonPeak);

            row.Parameter = new ParameterType[] { pt1, pt2, pt3, pt4, pt5 };

            return row;
        }


        #endregion

        #region Reporting

        public IEnumerable<AuditTrail.AuditTrailEntryType> AddedRow(string tableName)
        {
            var list = new List<AuditTrail.AuditTrailEntryType>();
            var loc = string.Format("{0}[{1}]", tableName, this.RowIndex + 1);

            foreach (var pt in Parameter)
            {
                list.Add(pt.ParameterAdded(loc));
            }

            return list;
        }

        public string ToFormattedString(string tableName)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            if (Parameter != null && Parameter.Length > 0)
            {
                foreach (ParameterType parameter in Parameter)
                {
                    if (parameter != null)
                    {
                        var originalName = parameter.Name;
                        parameter.Name = tableName + " " + parameter.Name;

                        builder.AppendLine(parameter.ToFormattedString());
                        parameter.Name = originalName;
                    }
                }
            }

            return builder.ToString();
        }


        public string ToTabbedFormattedString(string tableName)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            if (Parameter != null && Parameter.Length > 0)
            {
                foreach (ParameterType parameter in Parameter)
                {
                    if (parameter != null)
                    {
                        var originalName = parameter.Name;
                        parameter.Name = tableName + " " + parameter.Name;

                        builder.AppendLine(parameter.ToTabbedFormattedString());
                        parameter.Name = originalName;
                    }
                }
            }

            return builder.ToString();

        }


        #endregion

    }
}
