namespace Agilent.Analytical.GC7890.GCModel.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Agilent.Analytical.WS7890.Client;
	using Agilent.Analytical.GC7890.GCModel.AuditTrail;
    using Agilent.Analytical.UIShared;
    using static Agilent.Analytical.UIShared.Units;
    using Utility = Agilent.Analytical.GC7890.Utility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TableType {
		private string nameField;

		private string idField;

		private RowType[] rowField;

		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

		public string ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Row")]
		public RowType[] Row {
			get {
				return this.rowField;
			}
			set {
				this.rowField = value;
			}
		}

        public TableType()
        { 
        }

        public TableType(RampControl ramp, QPInfo valueUnits, QPInfo rateUnits)
            : this()
        {
            List<RowType> rows = new List<RowType>();
            int i = 0;
            foreach(RampSpec r in ramp.Ramp)
            {
                if(r.Rate <= 0)
                {
                    break;
                }
                rows.Add(new RowType
                    {
                        RowIndex = ++i,
                        Parameter = new ParameterType[]
                        {
                            new ParameterType
                            {
                                ID = "RATE",
                                Name =  u18N.RATE,
                                Unit = rateUnits.DisplayUnits,
                                Value = rateUnits.FormatDisplay(r.Rate, false)
                            },
                            new ParameterType
                            {
                                ID ="NEXT",
                                Name = u18N.VALUE,
                                Unit = valueUnits.DisplayUnits,
                                Value = valueUnits.FormatDisplay(r.Next, false)
                            },
                            new ParameterType
                            {
                                ID = "HOLD",
                                Name = u18N.HOLD_TIME,
                                Unit = TimeUnits.DisplayUnits,
                                Value = TimeUnits.FormatDisplay(r.HoldTime, false)
                            }
                        }
                    });
            }
            Row = rows.ToArray();
        }

        public TableType(PeakEvaluationPeakInfo[] peakList, string sigUnits)
            : this()
        {
            List<RowType> rowList = new List<RowType>();
            int i = 0;
            foreach(var peak in peakList)
            {
                var def = peak.Definition;
                rowList.Add(new RowType
                {
                        RowIndex = ++i,
                        Parameter = new ParameterType[]
                        {
                            new ParameterType { ID = "EVALUATE", Name = u18N.PE_Evaluate, Unit = string.Empty, Value=peak.Enabled? u18N.ON : u18N.OFF},
                            new ParameterType { ID = "COMPOUNDNAME", Name = u18N.PE_CompoundName, Unit = string.Empty, Value = peak.Name },
                            new ParameterType { ID = "RETENTIONTIME", Name = u18N.PE_RetentionTime, Unit = u18N.minute, Value = def.RetentionTime.ToString("#,##0.###")  },
                            new ParameterType { ID = "PEAKHEIGHT", Name = u18N.PE_PeakHeight, Unit = sigUnits, Value = def.Height.ToString("#,##0.##") },
                            new ParameterType { ID = "PEAKWIDTH", Name = u18N.PE_PeakWidth, Unit = u18N.minute, Value = def.PeakWidth.ToString("#,##0.##") },
                            new ParameterType { ID = "PEAKAREA", Name = u18N.PE_PeakArea, Unit = sigUnits + u18N.timesSEC, Value = def.Area.ToString("#,##0.##") },
                            new ParameterType { ID = "SYMMETRY", Name = u18N.PE_Symmetry, Unit= string.Empty, Value = def.PeakAsymmetry.ToString("#,##0.##") }
                        }
                    });
            }
            Row = rowList.ToArray();
        }

        /// <summary>
        /// This constructor is used to create a table for Peak Evaluation.
        /// </summary>
        /// <param name="l">Peak Evaluation Signal Baseline Limits Data.</param>
        /// <param name="sigUnits">Signal Units for the Peak Evaluation.</param>
        public TableType(PeakEvaluationSignalBaselineLimits l, string sigUnits)
            : this()
        {
            List<RowType> rowList = new List<RowType>();
            if(l == null)
            {
                return;
            }
            int i = 0;
            rowList.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_InitialBaseline, l.InitialBaselineMin, l.InitialBaselineMax, sigUnits));
            rowList.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_FinalBaseline, l.FinalBaselineMin, l.FinalBaselineMax, sigUnits));
            rowList.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_BaselineNoise, null, l.BaselineNoise, sigUnits, l.BaselineNoiseTimeStart, l.BaselineNoiseTimeEnd));
            rowList.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_TotalPeakArea, l.TotalPeakAreaMin, l.TotalPeakAreaMax, sigUnits + u18N.timesSEC, l.TotalPeakAreaTimeStart, l.TotalPeakAreaTimeEnd));
            Row = rowList.ToArray();
        }

        public TableType(PeakEvaluationPeakLimits l, string sigUnits)
            : this()
        {
            List<RowType> rowList = new List<RowType>();
            if (l == null)
            {
                return;
            }
            int i = 0;
            rowList.Add(RowType.CreatePeakAttributesRow(i++, u18N.PE_RetentionTime + " (" + u18N.minute + ")", l.RetentionTime.Enable, l.RetentionTime.MinValue, null));
            rowList.Add(RowType.CreatePeakAttributesRow(i++, u18N.PE_PeakHeight + " (" + sigUnits + ")", l.Height.Enable, l.Height.MinValue, sigUnits));
            rowList.Add(RowType.CreatePeakAttributesRow(i++, u18N.PE_PeakWidth + " (" + u18N.minute + ")", l.Width.Enable, l.Width.MinValue, null));
            rowList.Add(RowType.CreatePeakAttributesRow(i++, u18N.PE_PeakArea + " (" + sigUnits + u18N.timesSEC + ")", l.Area.Enable, l.Area.MinValue, sigUnits));
            rowList.Add(RowType.CreatePeakAttributesRow(i++, u18N.PE_Symmetry, l.Symmetry.Enable, l.Symmetry.MinValue, null));
            Row = rowList.ToArray();
        }

        public static TableType CreateAdvancedPeakAttributesTable(int i, PeakEvaluationPeakLimits limits, string name, string sigUnits, PeakEvaluationPeakInfo[] peakList)
        {
            return new TableType(limits, sigUnits, peakList) { ID = string.Format("ADVANCEDPEAKATTRIBUTES_{0}", i), Name = name };
        }

        /// <summary>
        /// This constructor is used to create PeakEvaluation - Advanced Peak Attributes table.
        /// </summary>
        /// <param name="l">Peak Evaluation Peak Limits Data.</param>
        /// <param name="sigUnits">Signal Units for the Peak Evaluation.</param>
        /// <param name="peakList">Peak List Data.</param>
        public TableType(PeakEvaluationPeakLimits l, string sigUnits, PeakEvaluationPeakInfo[] peakList)
            : this()
        {
            List<RowType> rowList = new List<RowType>();
            if( peakList == null || l == null)
            {
                return;
            }
            int i = 0;
            if (l.RetentionTime.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_RetentionTime + " (" + u18N.minute + ")", l.RetentionTime.Enable, l.RetentionTime.MinValue, l.RetentionTime.MaxValue, string.Empty));
            }
            if (l.Height.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_PeakHeight + " (" + sigUnits + ")", l.Height.Enable, l.Height.MinValue, l.Height.MaxValue, string.Empty));
            }
            if (l.Width.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_PeakWidth + " (" + u18N.minute + ")", l.Width.Enable, l.Width.MinValue, l.Width.MaxValue, string.Empty));
            }
            if (l.Area.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_PeakArea + " (" + sigUnits + u18N.timesSEC + ")", l.Area.Enable, l.Area.MinValue, l.Area.MaxValue, string.Empty));
            }
            if (l.Symmetry.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_Symmetry, l.Symmetry.Enable, l.Symmetry.MinValue, l.Symmetry.MaxValue, string.Empty));
            }
            if (l.Resolution.Relative.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_Resolution, l.Resolution.Relative.Enable, l.Resolution.Relative.MinValue, l.Resolution.Relative.MaxValue, l.Resolution.Relative.Enable ? Utility.GetPeakName(peakList, l.Resolution.Relative.guidx) : string.Empty));
            }
            if (l.RetentionTime.Relative.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_RelativeRetentionTime + " (" + u18N.minute + ")", l.RetentionTime.Relative.Enable, l.RetentionTime.Relative.MinValue, l.RetentionTime.Relative.MaxValue, l.RetentionTime.Relative.Enable ? Utility.GetPeakName(peakList, l.RetentionTime.Relative.guidx) : string.Empty));
            }
            if (l.Height.Relative.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_RelativePeakHeight + " (" + sigUnits + ")", l.Height.Relative.Enable, l.Height.Relative.MinValue, l.Height.Relative.MaxValue, l.Height.Relative.Enable ? Utility.GetPeakName(peakList, l.Height.Relative.guidx) : string.Empty));
            }
            if (l.Width.Relative.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_RelativePeakWidth + " (" + u18N.minute + ")", l.Width.Relative.Enable, l.Width.Relative.MinValue, l.Width.Relative.MaxValue, l.Width.Relative.Enable ? Utility.GetPeakName(peakList, l.Width.Relative.guidx) : string.Empty));
            }
            if (l.Area.Relative.Enable)
            {
                rowList.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_RelativePeakArea + " (" + sigUnits + u18N.timesSEC + ")", l.Area.Relative.Enable, l.Area.Relative.MinValue, l.Area.Relative.MaxValue, l.Area.Relative.Enable ? Utility.GetPeakName(peakList, l.Area.Relative.guidx) : string.Empty));
            }
            Row = rowList.ToArray();
        }

        public IEnumerable<AuditTrailEntryType> AddedTable(bool addHeader = false, String header = null)
        {
            if (!addHeader)
                header = string.Empty;

            List<AuditTrailEntryType> added = new List<AuditTrailEntryType>();
            if (this.Row == null)
                return added;
            foreach (var row in this.Row)
            {
                added.AddRange(row.AddedRow(header + Name));
            }
            return added;
        }

        public string ToFormattedString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(Name);
            if (Row != null && Row.Length > 0)
            {
                int index = 0;
                foreach (var r in Row)
                {
                    ++index;
                    if (r != null)
                    {
                        sb.Append(r.ToFormattedString("#" + Convert.ToString(index)));
                    }
                }
            }
            return sb.ToString();
        }

        public string ToTabbedFormattedString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine(Name);

            if (Row != null && Row.Length > 0)
            {
                int index = 0;
                foreach (RowType r in Row)
                {
                    ++index;
                    if (r != null)
                    {
                        sb.Append(r.ToTabbedFormattedString("#" + Convert.ToString(index)));
                    }
                }
            }

            return sb.ToString();
        }
	}
}

namespace Agilent.Analytical.GC7890.GCModel.AuditTrail
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ArrayOfAuditTrailEntryType {
        
        private AuditTrailEntryType[] auditTrailEntryTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("AuditTrailEntryType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AuditTrailEntryType[] AuditTrailEntryType {
            get {
                return this.auditTrailEntryTypeField;
            }
            set {
                this.auditTrailEntryTypeField = value;
            }
        }
    }
}
