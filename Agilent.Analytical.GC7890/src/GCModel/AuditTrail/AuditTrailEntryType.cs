namespace Agilent.Analytical.GC7890.GCModel.AuditTrail
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Text;

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable()]
    [DesignerCategory("code")]
    public class AuditTrailEntryType
    {
        OperationEnum operationField;
        String auditTrailTextField;
        const double tol = 0.00001;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OperationEnum Operation
        {
            get
            {
                return operationField;
            }
            set
            {
                operationField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public String AuditTrailText
        {
            get
            {
                return auditTrailTextField;
            }
            set
            {
                auditTrailTextField = value;
            }
        }

        public AuditTrailEntryType(OperationEnum operation, String text)
        {
            this.Operation = operation;
            this.AuditTrailText = text;
        }

        public AuditTrailEntryType() {}

        public static AuditTrailEntryType ComparePostRunSetpoints(String label, double a, double aTime, double b, double bTime, Agilent.Analytical.UIShared.UnitsTypes valUnit)
        {
            if (!CompareDoubles(a, b) || !CompareDoubles(aTime, bTime))
            {
                String strA = String.Format("{1} ({0}) {2}", u18N.POST_RUN, Agilent.Analytical.UIShared.Units.RawToFormat(aTime, Agilent.Analytical.UIShared.UnitsTypes.Time,
                                                                  true, null), Agilent.Analytical.UIShared.Units.RawToFormat(a, valUnit, true, null));
                String strB = String.Format("{1} ({0}) {2}", u18N.POST_RUN, Agilent.Analytical.UIShared.Units.RawToFormat(bTime, Agilent.Analytical.UIShared.UnitsTypes.Time,
                                                      true, null), Agilent.Analytical.UIShared.Units.RawToFormat(b, valUnit, true, null));
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, label, strA, strB));
            }
            return null;
        }

        public static AuditTrailEntryType CompareInitialRampSetpoints(String label, double aInitialValue, double aInitialTime, double bInitialValue, double bInitialTime,
                                                                    Agilent.Analytical.UIShared.UnitsTypes valUnit, Agilent.Analytical.UIShared.UnitsTypes timeUnit)
        {
            if(!CompareDoubles(aInitialValue,bInitialValue) || !CompareDoubles(aInitialTime,bInitialTime))
            {
                String aValueFormat = Agilent.Analytical.UIShared.Units.RawToFormat(aInitialValue, valUnit, true, null);
                String aInit = (aInitialTime >= 0) ? String.Format(u18N.FMT_RAMP_INIT_EX, aValueFormat,
                                                                                 Agilent.Analytical.UIShared.Units.RawToFormat(aInitialTime, timeUnit, true, null)) : aValueFormat;

                String bValueFormat = Agilent.Analytical.UIShared.Units.RawToFormat(bInitialValue, valUnit, true, null);
                String bInit = (bInitialTime >= 0) ? String.Format(u18N.FMT_RAMP_INIT_EX, bValueFormat,
                                                                                 Agilent.Analytical.UIShared.Units.RawToFormat(bInitialTime, timeUnit, true, null)) : bValueFormat;
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, label, aInit, bInit));
            }
            return null;
        }

        public static IEnumerable<AuditTrailEntryType> ReportSectionAdded(String label, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType section)
        {
            var retList = new List<AuditTrailEntryType>();
            if (section != null)
            {
                String NewLabel = String.IsNullOrEmpty(label)
                           ? section.Name
                           : label.Trim() + " " + section.Name;
                if (section.Section != null && section.Section.Length > 0)
                {
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType sec in section.Section)
                    {
                        retList.AddRange(ReportSectionAdded(NewLabel, sec));
                    }
                }
                if (section.Parameter != null && section.Parameter.Length > 0)
                {
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType para in section.Parameter)
                    {
                        retList.Add(ReportParameterAdded(NewLabel, para));
                    }
                }
                if (section.Table != null && section.Table.Length > 0)
                {
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.TableType t in section.Table)
                    {
                        retList.AddRange(ReportTableAdded(NewLabel, t));
                    }
                }
            }
            return retList;
        }

        public static IEnumerable<AuditTrailEntryType> ReportTableAdded(String name, Agilent.Analytical.GC7890.GCModel.Reporting.TableType t)
        {
            List<AuditTrailEntryType> retList = new List<AuditTrailEntryType>();
            String tableName = name + " " + t.Name;
            if (t.Row != null && t.Row.Length > 0)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.RowType row in t.Row)
                {
                    retList.AddRange(ReportRowAdded(tableName, row));
                }
            }
            return retList;
        }

        public static IEnumerable<AuditTrailEntryType> ReportRowAdded(String name, Agilent.Analytical.GC7890.GCModel.Reporting.RowType r)
        {
            List<AuditTrailEntryType> retList = new List<AuditTrailEntryType>();
            String rowName = name + " [" + (r.RowIndex + 1) + "]";
            if (r.Parameter != null && r.Parameter.Length > 0)
            {
               foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType param in r.Parameter)
               {
                   retList.Add(ReportParameterAdded(rowName, param));
               }
            }
            return retList;
        }
        public static String VU(String val, String unit)
        {
            if (!String.IsNullOrEmpty(unit))
                return val + " " + unit;
            return val;
        }
        public static AuditTrailEntryType ReportParameterAdded(String name, Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType p)
        {
            String paramName = name + " " + p.Name;
            return new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, paramName, VU(p.Value, p.Unit)));
        }

        public static IEnumerable<AuditTrailEntryType> CompareSectionTypes(Agilent.Analytical.GC7890.GCModel.Reporting.SectionType a, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType b, bool addHeader = false, String header = null)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            bool isMethodSection = false;
            int EntryCountAtStart = 0;
            if (a == null && b == null)
                return ret;

            if (a == null && b != null)
            {
                ret.AddRange(ReportSectionAdded(header,b));
                return ret;
            }

            if (a != null && b == null)
            {
                ret.Add(new AuditTrailEntryType(OperationEnum.Deleted,String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,header+a.Name)));
                return ret;
            }

            if (a.ID == "CONDITIONING_METHOD" || a.ID == "MSVENT_METHOD" || a.ID == "SLEEP_METHOD" || a.ID == "WAKE_METHOD")
            {
                addHeader = true;
                header = a.Name + " ";
                isMethodSection = true;
                EntryCountAtStart = ret.Count;
            }
            if (a.Section == null && b.Section != null)
            {
                if (isMethodSection)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_PE_AUDIT_TRAIL_ADDED, b.Name)));
                }
                else
                {
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in b.Section)
                    {
                        ret.AddRange(ReportSectionAdded(String.Empty, subSectionA));
                    }
                }
            }

            if (a.Section != null && b.Section == null) // deleted
            {
                if (isMethodSection)     // for sample prep Data Service uses 1 sectionType And we need to put that section name into header and not in every parameter in section
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED,  a.Name)));
                }
                else
                {
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in a.Section)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, subSectionA.Name)));
                    }
                }
            }

            if (a.Section != null && b.Section != null) // both are present
            {
                // comparison will be made based on section ID but not section name as a section name may contain index for array sections. Ex: Precolumn_Backflush (A) -> Precolumn_Backflust (A).A1
                Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subB = null;
                bool hasHeader = true;
                string head = addHeader ? header : a.Name;
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subA in a.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in b.Section)
                    {
                        if (String.CompareOrdinal(subA.ID, s.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    ret.AddRange(CompareSectionTypes(subA,subB,hasHeader,head));
                }

                // find and report when section start in b and not in a
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType sectionB in b.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in a.Section)
                    {
                        if (String.CompareOrdinal(s.ID, sectionB.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    if (subB == null)    // report here when sub section is present in B but not in A
                    {
                        ret.AddRange(CompareSectionTypes(subB, sectionB, hasHeader, head));
                    }
                }

                if (isMethodSection && ret.Count > EntryCountAtStart)
                {
                   ret.RemoveRange(EntryCountAtStart, ret.Count - EntryCountAtStart);
                   ret.Add(new AuditTrailEntryType(OperationEnum.Changed, a.Name + ": " + u18N.MethodChanged));
                }
            } // done comparing sections

            if (addHeader)
            {
                if (!String.IsNullOrEmpty(header) && !header.EndsWith(" "))
                    header += " ";
            }
            else
                header = null;

            // taking care of parameter.  
            if (a.Parameter == null && b.Parameter != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, 
                        header + b.Name + " " + paraB.Name, VU(paraB.Value, paraB.Unit))));
                }
            }

            if (a.Parameter != null && b.Parameter == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }
            }

            if (a.Parameter != null && b.Parameter != null) // both are present
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            Utility.ListAccumulate(ret, CompareStringSetpoints(header + a.Name + " " + paraA.Name, VU(paraA.Value, paraA.Unit), VU(paraB.Value, paraB.Unit)));
                            break;
                        }
                    }
                    if (!found)
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }

                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " "+ paraB.Name, VU(paraB.Value, paraB.Unit))));
                    }
                }
            }

            int numTablesA = a.Table != null ? a.Table.Length : 0;
            int numTablesB = b.Table != null ? b.Table.Length : 0;
            int numTables = Math.Max(numTablesA, numTablesB);
            for (int i = 0; i < numTables; i++)
            {
                if (i >= numTablesA)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Table[i].Name, String.Empty)));
                    ret.AddRange(b.Table[i].AddedTable(addHeader,header));
                }
                if (i >= numTablesB)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Table[i].Name)));
                }
                if (i < numTablesA && i < numTablesB)
                {
                     ret.AddRange(CompareTables(a.Table[i], b.Table[i], addHeader, header));
                }
            }
            return ret;
        }

        public static IEnumerable<AuditTrailEntryType> CompareSectionTypesEasy(Agilent.Analytical.GC7890.GCModel.Reporting.SectionType a, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType b)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            int numParamA = a?.Parameter?.Length ?? 0;
            int numParamB = b?.Parameter?.Length ?? 0;
            int numParams = Math.Max(numParamA, numParamB);
            for (int i = 0; i < numParams; i++)
            {
                if (i >= numParamA)  // a is empty so report it as Added sub-method instead of num of Sub-methods 
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, b.Name + " " + b.Parameter[i].Name, VU(b.Parameter[i].Value, b.Parameter[i].Unit))));  
                }
                if (i >= numParamB)   // b is empty, so report it as Deleted instead of 0 Sub-methods
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, a.Name + " " + a.Parameter[i].Name)));
                }
                if (i < numParamA && i < numParamB)
                {
                    Utility.ListAccumulate(ret, CompareStringSetpoints(a.Name + " " + a.Parameter[i].Name, VU(a.Parameter[i].Value, a.Parameter[i].Unit), VU(b.Parameter[i].Value, b.Parameter[i].Unit)));
                }
            }

            int numTablesA = a?.Table?.Length ?? 0;
            int numTablesB = b?.Table?.Length ?? 0;
            int numTables = Math.Max(numTablesA, numTablesB);
            for (int i = 0; i < numTables; i++)
            {
                if (i >= numTablesA)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, b.Table[i].Name, String.Empty)));
                    ret.AddRange(b.Table[i].AddedTable(false,null));
                }
                if (i >= numTablesB)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, a.Table[i].Name)));
                }
                if (i < numTablesA && i < numTablesB)
                {
                    ret.AddRange(CompareTables(a.Table[i], b.Table[i],false,null));
                }                                                           
             }
            return ret;                                                      
        }

        public static IEnumerable<AuditTrailEntryType> CompareSectionTypesRunEvents(Agilent.Analytical.GC7890.GCModel.Reporting.SectionType a, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType b)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            bool AtableHasRows = !Utility.IsNullOrEmpty(a?.Table?[0]?.Row);
            bool BtableHasRows = !Utility.IsNullOrEmpty(b?.Table?[0]?.Row);
            if (!AtableHasRows && !BtableHasRows)
                return ret;
            else if (!AtableHasRows && BtableHasRows)
            {
                ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, b.Table[0].Name, String.Empty)));
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.RowType bRow in b.Table[0].Row)
                {
                    ret.AddRange(bRow.AddedRow(b.Table[0].Name));
                }
            }
            else if (AtableHasRows && !BtableHasRows)
            {
                ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, a.Table[0].Name)));
            }
            else if (AtableHasRows && BtableHasRows)
            {

                int nofEvents = Math.Max(a.Table[0].Row.Length, b.Table[0].Row.Length);
                for (int aRow = 0; aRow < nofEvents; aRow++)
                {
                    if (aRow < a.Table[0].Row.Length && aRow < b.Table[0].Row.Length)
                    {
                        ret.AddRange(CompareRowsByID(a.Table[0].Row[aRow], b.Table[0].Row[aRow], b.Table[0].Name));
                    }
                    else if (aRow < b.Table[0].Row.Length)
                    {
                        ret.AddRange(b.Table[0].Row[aRow].AddedRow(b.Table[0].Name));
                    }
                    else if (aRow < a.Table[0].Row.Length)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}[{1}]", a.Table[0].Name, a.Table[0].Row[aRow].RowIndex + 1))));
                    }
                }
            }
            return ret;
        }

        public static IEnumerable<AuditTrailEntryType> CompareSectionTypesPeakList(Agilent.Analytical.GC7890.GCModel.Reporting.SectionType a, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType b, bool addHeader = false, String header = null)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            if (a == null && b == null)
                return ret;

            if (a == null && b != null)
            {
                ret.AddRange(ReportSectionAdded(header, b));
                return ret;
            }

            if (a != null && b == null) // deleted
            {
                ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name)));
                return ret;
            }

            if (a.Section == null && b.Section != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in b.Section)
                {
                    ret.AddRange(ReportSectionAdded(String.Empty, subSectionA));
                }
            }

            if (a.Section != null && b.Section == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in a.Section)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, subSectionA.Name)));
                }
            }

            if (a.Section != null && b.Section != null) // both are present
            {
                // comparison will be made based on section ID but not section name as a section name may contain index for array sections. Ex: Precolumn_Backflush (A) -> Precolumn_Backflust (A).A1
                Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subB = null;
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subA in a.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in b.Section)
                    {
                        if (String.CompareOrdinal(subA.ID, s.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    ret.AddRange(CompareSectionTypesPeakList(subA, subB, addHeader, header));
                }

                // find and report when section start in b and not in a
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType sectionB in b.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in a.Section)
                    {
                        if (String.CompareOrdinal(s.ID, sectionB.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    if (subB == null)    // report here when sub section is present in B but not in A
                    {
                        ret.AddRange(CompareSectionTypesPeakList(subB, sectionB, addHeader, header));
                    }
                }
            }

            // taking care of parameter.  
            if (a.Parameter == null && b.Parameter != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + paraB.Name, VU(paraB.Value, paraB.Unit))));
                }
            }

            if (a.Parameter != null && b.Parameter == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }
            }

            if (a.Parameter != null && b.Parameter != null) // both are present
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            Utility.ListAccumulate(ret, CompareStringSetpoints(header + a.Name + " " + paraA.Name, VU(paraA.Value, paraA.Unit), VU(paraB.Value, paraB.Unit)));
                            break;
                        }
                    }
                    if (!found)
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }

                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + paraB.Name, VU(paraB.Value, paraB.Unit))));
                    }
                }
            }
            int numTablesA = a.Table != null ? a.Table.Length : 0;
            int numTablesB = b.Table != null ? b.Table.Length : 0;
            int numTables = Math.Max(numTablesA, numTablesB);
            for (int i = 0; i < numTables; i++)
            {
                if (i >= numTablesA)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Table[i].Name, String.Empty)));
                    ret.AddRange(b.Table[i].AddedTable(addHeader, header));
                }
                if (i >= numTablesB)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Table[i].Name)));
                }
                if (i < numTablesA && i < numTablesB)
                {
                    ret.AddRange(CompareTablesPeakList(a.Table[i], b.Table[i], addHeader, header));
                }
            }
            return ret;
        }

        public static IEnumerable<AuditTrailEntryType> CompareSectionTypesBaselineAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.SectionType a, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType b, bool addHeader = false, String header = null)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            if (a == null && b == null)
                return ret;

            if (a == null && b != null)
            {
                ret.AddRange(ReportSectionAdded(header, b));
                return ret;
            }

            if (a != null && b == null) // deleted
            {
                ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name)));
                return ret;
            }

            if (a.Section == null && b.Section != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in b.Section)
                {
                    ret.AddRange(ReportSectionAdded(String.Empty, subSectionA));
                }
            }

            if (a.Section != null && b.Section == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in a.Section)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, subSectionA.Name)));
                }
            }

            if (a.Section != null && b.Section != null) // both are present
            {
                // comparison will be made based on section ID but not section name as a section name may contain index for array sections. Ex: Precolumn_Backflush (A) -> Precolumn_Backflust (A).A1
                Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subB = null;
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subA in a.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in b.Section)
                    {
                        if (String.CompareOrdinal(subA.ID, s.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    ret.AddRange(CompareSectionTypesBaselineAttributes(subA, subB, addHeader, header));
                }

                // find and report when section start in b and not in a
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType sectionB in b.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in a.Section)
                    {
                        if (String.CompareOrdinal(s.ID, sectionB.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    if (subB == null)    // report here when sub section is present in B but not in A
                    {
                        ret.AddRange(CompareSectionTypesBaselineAttributes(subB, sectionB, addHeader, header));
                    }
                }
            }

            // taking care of parameter.  
            if (a.Parameter == null && b.Parameter != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + paraB.Name, VU(paraB.Value, paraB.Unit))));
                }
            }

            if (a.Parameter != null && b.Parameter == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }
            }

            if (a.Parameter != null && b.Parameter != null) // both are present
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            Utility.ListAccumulate(ret, CompareStringSetpoints(header + a.Name + " " + paraA.Name, VU(paraA.Value, paraA.Unit), VU(paraB.Value, paraB.Unit)));
                            break;
                        }
                    }
                    if (!found)
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }

                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + paraB.Name, VU(paraB.Value, paraB.Unit))));
                    }
                }
            }
            int numTablesA = a.Table != null ? a.Table.Length : 0;
            int numTablesB = b.Table != null ? b.Table.Length : 0;
            int numTables = Math.Max(numTablesA, numTablesB);
            for (int i = 0; i < numTables; i++)
            {
                if (i >= numTablesA)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Table[i].Name, String.Empty)));
                }
                if (i >= numTablesB)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Table[i].Name)));
                }
                if (i < numTablesA && i < numTablesB)
                {
                    addHeader = true;
                    header = u18N.PE_PEBaselineAttributes;
                    ret.AddRange(CompareTablesBaselineAttributes(a.Table[i], b.Table[i], addHeader, header));
                }
            }
            return ret;
        }

        public static IEnumerable<AuditTrailEntryType> CompareSectionTypesPeakAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.SectionType a, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType b, bool addHeader = false, String header = null)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            if (a == null && b == null)
                return ret;

            if (a == null && b != null)
            {
                ret.AddRange(ReportSectionAdded(header, b));
                return ret;
            }

            if (a != null && b == null) // deleted
            {
                ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name)));
                return ret;
            }

            if (a.Section == null && b.Section != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType addedSection in b.Section)
                {
                    ret.AddRange(ReportSectionAdded(String.Empty, addedSection));
                }
            }

            if (a.Section != null && b.Section == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType deletedSection in a.Section)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, deletedSection.Name)));
                }
            }

            if (a.Section != null && b.Section != null) // both are present
            {
                Agilent.Analytical.GC7890.GCModel.Reporting.SectionType matchB = null;
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType sectionA in a.Section)
                {
                    matchB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType candidate in b.Section)
                    {
                        if (String.CompareOrdinal(sectionA.ID, candidate.ID) == 0)
                        {
                            matchB = candidate;
                            break;
                        }
                    }
                    ret.AddRange(CompareSectionTypesPeakAttributes(sectionA, matchB, addHeader, header));
                }

                // find and report when section start in b and not in a
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType sectionB in b.Section)
                {
                    matchB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType candidate in a.Section)
                    {
                        if (String.CompareOrdinal(candidate.ID, sectionB.ID) == 0)
                        {
                            matchB = candidate;
                            break;
                        }
                    }
                    if (matchB == null)
                    {
                        ret.AddRange(CompareSectionTypesPeakAttributes(matchB, sectionB, addHeader, header));
                    }
                }
            }

            // taking care of parameter.  
            if (a.Parameter == null && b.Parameter != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType addedParam in b.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + addedParam.Name, VU(addedParam.Value, addedParam.Unit))));
                }
            }

            if (a.Parameter != null && b.Parameter == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType deletedParam in a.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + deletedParam.Name)));
                }
            }

            if (a.Parameter != null && b.Parameter != null) // both are present
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType oldParam in a.Parameter)
                {
                    bool matched = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType newParam in b.Parameter)
                    {
                        if (String.CompareOrdinal(oldParam.ID, newParam.ID) == 0)
                        {
                            matched = true;
                            Utility.ListAccumulate(ret, CompareStringSetpoints(header + a.Name + " " + oldParam.Name, VU(oldParam.Value, oldParam.Unit), VU(newParam.Value, newParam.Unit)));
                            break;
                        }
                    }
                    if (!matched)
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + oldParam.Name)));
                }

                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType newParam in b.Parameter)
                {
                    bool matched = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType oldParam in a.Parameter)
                    {
                        if (String.CompareOrdinal(oldParam.ID, newParam.ID) == 0)
                        {
                            matched = true;
                            break;
                        }
                    }
                    if (!matched)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + newParam.Name, VU(newParam.Value, newParam.Unit))));
                    }
                }
            }
            int tableCountA = a.Table != null ? a.Table.Length : 0;
            int tableCountB = b.Table != null ? b.Table.Length : 0;
            int tableCount = Math.Max(tableCountA, tableCountB);
            for (int t = 0; t < tableCount; t++)
            {
                if (t >= tableCountA)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Table[t].Name, String.Empty)));
                }
                if (t >= tableCountB)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Table[t].Name)));
                }
                if (t < tableCountA && t < tableCountB)
                {
                    addHeader = true;
                    header = u18N.PE_PEPeakAttributes;
                    ret.AddRange(CompareTablesPeakAttributes(a.Table[t], b.Table[t], addHeader, header));
                }
            }
            return ret;
        }

        #region Advanced Data Analysis Parameter
        public static IEnumerable<AuditTrailEntryType> CompareSectionTypesAdvancedPeakAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.SectionType a, Agilent.Analytical.GC7890.GCModel.Reporting.SectionType b, bool addHeader = false, String header = null)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            if (a == null && b == null)
                return ret;

            if (a == null && b != null)
            {
                ret.AddRange(ReportSectionAdded(header, b));
                return ret;
            }

            if (a != null && b == null) // deleted
            {
                ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name)));
                return ret;
            }

            if (a.Section == null && b.Section != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in b.Section)
                {
                    ret.AddRange(ReportSectionAdded(String.Empty, subSectionA));
                }
            }

            if (a.Section != null && b.Section == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subSectionA in a.Section)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, subSectionA.Name)));
                }
            }

            if (a.Section != null && b.Section != null) // both are present
            {
                // comparison will be made based on section ID but not section name as a section name may contain index for array sections. Ex: Precolumn_Backflush (A) -> Precolumn_Backflust (A).A1
                Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subB = null;
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType subA in a.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in b.Section)
                    {
                        if (String.CompareOrdinal(subA.ID, s.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    ret.AddRange(CompareSectionTypesAdvancedPeakAttributes(subA, subB, addHeader, header));
                    if (ret.Count > 0 && ret[0].Operation != OperationEnum.Deleted )
                    {
                        ret.Insert(0, new AuditTrailEntryType(OperationEnum.Changed, u18N.PE_AdvancedPeakAttributes));
                    }
                }

                // find and report when section start in b and not in a
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType sectionB in b.Section)
                {
                    subB = null;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.SectionType s in a.Section)
                    {
                        if (String.CompareOrdinal(s.ID, sectionB.ID) == 0)
                        {
                            subB = s;
                            break;
                        }
                    }
                    if (subB == null)    // report here when sub section is present in B but not in A
                    {
                        ret.AddRange(CompareSectionTypesAdvancedPeakAttributes(subB, sectionB, addHeader, header));
                    }
                }
            }

            // taking care of parameter.  
            if (a.Parameter == null && b.Parameter != null)
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + paraB.Name, VU(paraB.Value, paraB.Unit))));
                }
            }

            if (a.Parameter != null && b.Parameter == null) // deleted
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }
            }

            if (a.Parameter != null && b.Parameter != null) // both are present
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            Utility.ListAccumulate(ret, CompareStringSetpoints(header + a.Name + " " + paraA.Name, VU(paraA.Value, paraA.Unit), VU(paraB.Value, paraB.Unit)));
                            break;
                        }
                    }
                    if (!found)
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, header + a.Name + " " + paraA.Name)));
                }

                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, header + b.Name + " " + paraB.Name, VU(paraB.Value, paraB.Unit))));
                    }
                }
            }
            int numTablesA = a.Table != null ? a.Table.Length : 0;
            int numTablesB = b.Table != null ? b.Table.Length : 0;
            int numTables = Math.Max(numTablesA, numTablesB);
            for (int i = 0; i < numTables; i++)
            {
                if (i >= numTablesA)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.PE_FMT_PeakAttributes_ADDED, b.Table[i].Name)));
                }
                if (i >= numTablesB)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, 
                        String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.PE_AdvancedPeakAttributes)));
                   break;
                }
                if (i < numTablesA && i < numTablesB)
                {
                    addHeader = true;
                    header = String.Format(u18N.PE_FMT_PeakName, b.Table[i].Name);
                    ret.AddRange(CompareTablesAdvancedPeakAttributes(a.Table[i], b.Table[i], addHeader, header));
                }
            }
            return ret;
        }

        #endregion

        static IEnumerable<AuditTrailEntryType> CompareTables(Agilent.Analytical.GC7890.GCModel.Reporting.TableType a, Agilent.Analytical.GC7890.GCModel.Reporting.TableType b, bool addHeader = false, String header = null)
        {
            if (!addHeader)
                header = String.Empty;

            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            int numRowsA = a.Row?.Length ?? 0;
            int numRowsB = b.Row?.Length ?? 0;
            int numRows = Math.Max(numRowsA, numRowsB);
            for(int row = 0; row < numRows; row++)
            {
                if (row >= numRowsA)
                    ret.AddRange(b.Row[row].AddedRow(header + b.Name));

                if (row >= numRowsB)
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}{1}[{2}]", header, a.Name, row + 1))));

                if(row < numRowsA && row < numRowsB)
                {
                    ret.AddRange(CompareRows(a.Row[row], b.Row[row], header+a.Name));
                }
            }
            return ret;
        }

        static IEnumerable<AuditTrailEntryType> CompareTablesPeakList(Agilent.Analytical.GC7890.GCModel.Reporting.TableType a, Agilent.Analytical.GC7890.GCModel.Reporting.TableType b, bool addHeader = false, String header = null)
        {
            bool HasChanged = false;

            if (!addHeader)
                header = String.Empty;

            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            int numRowsA = a.Row?.Length ?? 0;
            int numRowsB = b.Row?.Length ?? 0;
            int numRows = Math.Max(numRowsA, numRowsB);
            for (int row = 0; row < numRows; row++)
            {
                if (row >= numRowsA)
                    ret.AddRange(b.Row[row].AddedRow(header + b.Name));

                if (row >= numRowsB)
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}{1}[{2}]", header, a.Name, row + 1))));

                if (row < numRowsA && row < numRowsB && !String.Equals(a.Row[row].Parameter[0].Value, b.Row[row].Parameter[0].Value, StringComparison.OrdinalIgnoreCase))
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_PEAKLIST_CHANGED, a.Row[row].Parameter[1].Value, a.Row[row].Parameter[0].Value, b.Row[row].Parameter[0].Value)));
                    HasChanged = true;
                }
            }
            if (HasChanged)
                ret.Insert(0, new AuditTrailEntryType(OperationEnum.Added, u18N.PE_PEPeakList));
            return ret;
        }

        static IEnumerable<AuditTrailEntryType> CompareTablesBaselineAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.TableType a, Agilent.Analytical.GC7890.GCModel.Reporting.TableType b, bool addHeader = false, String header = null)
        {
            bool HasChanged = false;

            if (!addHeader)
                header = String.Empty;

            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            int numRowsA = a.Row?.Length ?? 0;
            int numRowsB = b.Row?.Length ?? 0;
            int numRows = Math.Max(numRowsA, numRowsB);
            for (int row = 0; row < numRows; row++)
            {
                if (row >= numRowsA)
                    ret.AddRange(AddedRowsPeakEvalTables(b.Row[row], b.Row[row].Parameter[0].Value));

                if (row >= numRowsB)
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}{1}[{2}]", header, a.Name, row + 1))));

                if (row < numRowsA && row < numRowsB)
                {
                    ret.AddRange(CompareRowsPeakEvalTables(a.Row[row], b.Row[row], a.Row[row].Parameter[0].Value));
                    if (ret.Count > 0)
                    {
                        HasChanged = true;
                    }
                }
            }
            if (HasChanged)
                ret.Insert(0, new AuditTrailEntryType(OperationEnum.Added, header));
            return ret;
        }

        static IEnumerable<AuditTrailEntryType> CompareTablesPeakAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.TableType a, Agilent.Analytical.GC7890.GCModel.Reporting.TableType b, bool addHeader = false, String header = null)
        {
            bool HasChanged = false;

            if (!addHeader)
                header = String.Empty;

            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            int numRowsA = a.Row?.Length ?? 0;
            int numRowsB = b.Row?.Length ?? 0;
            int numRows = Math.Max(numRowsA, numRowsB);
            for (int row = 0; row < numRows; row++)
            {
                if (row >= numRowsA)
                    ret.AddRange(b.Row[row].AddedRow(header + b.Name));

                if (row >= numRowsB)
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}{1}[{2}]", header, a.Name, row + 1))));

                if (row < numRowsA && row < numRowsB)
                {
                    ret.AddRange(CompareRowsPeakEvalTables(a.Row[row], b.Row[row], a.Row[row].Parameter[1].Value));
                    if (ret.Count > 0)
                    {
                        HasChanged = true;
                    }
                }
            }
            if (HasChanged)
                ret.Insert(0, new AuditTrailEntryType(OperationEnum.Added, header));
            return ret;
        }

        #region Advanced Data Analysis Parameter
        static IEnumerable<AuditTrailEntryType> CompareTablesAdvancedPeakAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.TableType a, Agilent.Analytical.GC7890.GCModel.Reporting.TableType b, bool addHeader = false, String header = null)
        {
            bool HasChanged = false;

            if (!addHeader)
                header = String.Empty;

            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            int numRowsA = a.Row?.Length ?? 0;
            int numRowsB = b.Row?.Length ?? 0;
            int numRows = Math.Max(numRowsA, numRowsB);
            for (int row = 0; row < numRows; row++)
            {
                if (row >= numRowsA)
                    ret.AddRange(b.Row[row].AddedRow(header + b.Name));

                if (row >= numRowsB)
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}{1}[{2}]", header, a.Name, row + 1))));

                if (row < numRowsA && row < numRowsB)
                {
                    ret.AddRange(CompareRowsPeakEvalTables(a.Row[row], b.Row[row], a.Row[row].Parameter[1].Value));
                    if (ret.Count > 0)
                    {
                        HasChanged = true;
                    }
                }
            }
            if (HasChanged)
                ret.Insert(0, new AuditTrailEntryType(OperationEnum.Added, header));
            return ret;
        }

        #endregion
        public static IEnumerable<AuditTrailEntryType> AddedTableBaselineAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.TableType b, bool addHeader = false, String header = null)
        {
            if (!addHeader)
                header = String.Empty;

            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            int numRows = b.Row.Length;
            for (int row = 0; row < numRows; row++)
            {
                ret.AddRange(AddedRowsPeakEvalTables(b.Row[row],b.Row[row].Parameter[0].Value));
            }
            return ret;
        }

        public static IEnumerable<AuditTrailEntryType> AddedRowBaselineAttributes(Agilent.Analytical.GC7890.GCModel.Reporting.RowType r,string tableName)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            
            foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType p in r.Parameter)
            {
                ret.Add(AddedParameterTypes(p, tableName));
            }
            return ret;
        }

        static IEnumerable<AuditTrailEntryType> CompareRows(Agilent.Analytical.GC7890.GCModel.Reporting.RowType a, Agilent.Analytical.GC7890.GCModel.Reporting.RowType b, String p)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();
            
            for (int i = 0; i < a.Parameter.Length; i++)
            {
                Utility.ListAccumulate(ret, CompareParameterTypes(a.Parameter[i], b.Parameter[i],  p + "[" + (a.RowIndex + 1).ToString() + "]" ));
            }
            return ret;
        }

        static IEnumerable<AuditTrailEntryType> CompareRowsByID(Agilent.Analytical.GC7890.GCModel.Reporting.RowType a, Agilent.Analytical.GC7890.GCModel.Reporting.RowType b, String p)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();

            if (Utility.IsNullOrEmpty(a?.Parameter) && !Utility.IsNullOrEmpty(b?.Parameter))
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                {
                    ret.Add(paraB.ParameterAdded(String.Format("{0}[{1}]", p, b.RowIndex + 1)));
                }
            }
            else if (!Utility.IsNullOrEmpty(a?.Parameter) && Utility.IsNullOrEmpty(b?.Parameter))
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                {
                    ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}[{1}] {2}", p, a.RowIndex + 1, paraA.Name))));
                }
            }
            else if (!Utility.IsNullOrEmpty(a?.Parameter) && !Utility.IsNullOrEmpty(b?.Parameter))
            {
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)  // Loop through for "Changed" by comparing the ID
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            Utility.ListAccumulate(ret, CompareParameterTypes(paraA, paraB, String.Format("{0}[{1}]", p,b.RowIndex + 1)));
                            break;
                        }
                    }
                    if (!found)
                    {
                        ret.Add(new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, String.Format("{0}[{1}] {2}", p, a.RowIndex + 1, paraA.Name))));
                    }
                }
                foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraB in b.Parameter)    // Loop through for "Added" by comparing the ID.
                {
                    bool found = false;
                    foreach (Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType paraA in a.Parameter)
                    {
                        if (String.CompareOrdinal(paraA.ID, paraB.ID) == 0)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        ret.Add(paraB.ParameterAdded(String.Format("{0}[{1}]", p, b.RowIndex + 1)));
                    }
                }
            }
            return ret;
        }

        /* Here we're interested in comparing the values of the two parameters; 
        *  the assumption is that order of parameters in row and number of parameters are always the same (since they are both peakEvals tables)  */
        static IEnumerable<AuditTrailEntryType> CompareRowsPeakEvalTables(Agilent.Analytical.GC7890.GCModel.Reporting.RowType a, Agilent.Analytical.GC7890.GCModel.Reporting.RowType b, String p)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>();

            for (int i = 0; i < a.Parameter.Length; i++)
            {
                Utility.ListAccumulate(ret, CompareParameterTypes(a.Parameter[i], b.Parameter[i], p));
            }
            return ret;
        }

        static AuditTrailEntryType CompareParameterTypes(Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType a, Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType b, String rowInfo)
        {
            
            if (!String.Equals(a.Name, b.Name, StringComparison.OrdinalIgnoreCase))
                return null;

            if (!String.Equals(a.Value + a.Unit, b.Value + b.Unit, StringComparison.OrdinalIgnoreCase))
            {
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, rowInfo + " " + a.Name, VU(a.Value, a.Unit), VU(b.Value, b.Unit)));
            }

            return null;
        }

        static IEnumerable<AuditTrailEntryType> AddedRowsPeakEvalTables(Agilent.Analytical.GC7890.GCModel.Reporting.RowType b, String p)
        {
            List<AuditTrailEntryType> ret = new List<AuditTrailEntryType>(); 

            for (int i = 0; i < b.Parameter.Length; i++)
            {
                Utility.ListAccumulate(ret, AddedParameterTypes(b.Parameter[i], p));
            }
            return ret;
        }

        static AuditTrailEntryType AddedParameterTypes(Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType b, String rowInfo)
        {

            if (rowInfo == b.Value)
                return null;

            if (String.IsNullOrEmpty(b.Value))
                return null;
            
            String paramName = (rowInfo + " " + b.Name + " " + VU(b.Value, b.Unit));
            return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_PE_AUDIT_TRAIL_ADDED, paramName));
        }
        /// <summary>
        /// Generic attribute comparing function for individual 3-field Parameter types in the instrument method
        /// report structure.  If a and b are NULL, both are equal and null is returned.
        /// If only a is null, a Added Parameter message will be returned.  If only b is 
        /// null, an Deleted Parameter message will be returned.  If neither a nor b are
        /// null, a Changed Parameter message will be returned.  If the Names differ or the
        /// Value and Unit are identical, there will be no audit trail.
        /// </summary>
        /// <param name="a">Reporting Parameter structure for initial method.</param>
        /// <param name="b">Reporting Parameter structure for final method.</param>
        /// <returns>Audit trail entry based on state compare of a and b.</returns>
        internal static AuditTrailEntryType CompareParameterTypes(Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType a, Agilent.Analytical.GC7890.GCModel.Reporting.ParameterType b)
        {
            if (a == null && b == null)
                return null;

            if (a == null)
                return new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, b.Name, VU(b.Value, b.Unit)));

            if (b == null)
                return new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, a.Name));

            if (!String.Equals(a.Name, b.Name, StringComparison.OrdinalIgnoreCase))
                return null;

            if (!String.Equals(a.Value + a.Unit, b.Value + b.Unit, StringComparison.OrdinalIgnoreCase))
            {
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, a.Name, VU(a.Value, a.Unit), VU(b.Value, b.Unit)));
            }

            return null;
        }

        public static AuditTrailEntryType CompareRampSetpoints(String label, Agilent.Analytical.WS7890.Client.RampSpec a, Agilent.Analytical.WS7890.Client.RampSpec b, 
                                                               Agilent.Analytical.UIShared.UnitsTypes valUnit, Agilent.Analytical.UIShared.UnitsTypes rateUnit, 
                                                               Agilent.Analytical.UIShared.UnitsTypes timeUnit)
        {
            if (a == b)
                return null;

            if (a == null)
            {
                String strB = String.Format(u18N.FMT_RAMP_RAMP_EX, Agilent.Analytical.UIShared.Units.RawToFormat(b.Rate, rateUnit, true, null), 
                                                                   Agilent.Analytical.UIShared.Units.RawToFormat(b.Next, valUnit, true, null), 
                                                                   Agilent.Analytical.UIShared.Units.RawToFormat(b.HoldTime, timeUnit, true, null));
                return new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, label, strB.Trim()));
            }

            if (b == null)
            {
                return new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, label));
            }

            if (!CompareDoubles(a.Next, b.Next) || !CompareDoubles(a.HoldTime, b.HoldTime) || !CompareDoubles(a.Rate, b.Rate))
            {
                String strA = String.Format(u18N.FMT_RAMP_RAMP_EX, Agilent.Analytical.UIShared.Units.RawToFormat(a.Rate, rateUnit, true, null),
                                                                   Agilent.Analytical.UIShared.Units.RawToFormat(a.Next, valUnit, true, null),
                                                                   Agilent.Analytical.UIShared.Units.RawToFormat(a.HoldTime, timeUnit, true, null));
                String strB = String.Format(u18N.FMT_RAMP_RAMP_EX, Agilent.Analytical.UIShared.Units.RawToFormat(b.Rate, rateUnit, true, null),
                                                                   Agilent.Analytical.UIShared.Units.RawToFormat(b.Next, valUnit, true, null),
                                                                   Agilent.Analytical.UIShared.Units.RawToFormat(b.HoldTime, timeUnit, true, null));
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, label, strA.Trim(), strB.Trim()));
            }

            return null;
        }

        private static bool CompareDoubles(double a, double b)
        {
            return Math.Abs(a - b) <= tol * (Math.Abs(a) + Math.Abs(b));
        }

        public static AuditTrailEntryType CompareDoubleSetpoints(String label, double a, double b, String unit)
        {
            if (Double.IsNaN(a) && Double.IsNaN(b))
                return null;

            String strA = VU(Agilent.Analytical.UIShared.Units.RawToFormat(a, Agilent.Analytical.UIShared.UnitsTypes.None, false, null), unit);
            String strB = VU(Agilent.Analytical.UIShared.Units.RawToFormat(b, Agilent.Analytical.UIShared.UnitsTypes.None, false, null), unit);

            if (Double.IsNaN(a))
            {
                return new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, label, strB));
            }

            if (Double.IsNaN(b))
            {
                return new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, label, strA));
            }

            if (!CompareDoubles(a, b))
            {
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, label, strA, strB));
            }
            return null;
        }
        public static AuditTrailEntryType CompareDoubleSetpoints(String label, double a, double b, Agilent.Analytical.UIShared.UnitsTypes unit)
        {
            if (Double.IsNaN(a) && Double.IsNaN(b))
                return null;

            String strA = Agilent.Analytical.UIShared.Units.RawToFormat(a, unit, true, null);
            String strB = Agilent.Analytical.UIShared.Units.RawToFormat(b, unit, true, null);

            if (Double.IsNaN(a))
            {
                return new AuditTrailEntryType(OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, label, strB));
            }

            if (Double.IsNaN(b))
            {
                return new AuditTrailEntryType(OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, label, strA));
            }

            if (!CompareDoubles(a, b))
            {
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, label, strA, strB));
            }
            return null;
        }

        /// <summary>
        /// AuditTrailText has 37 byte limit.
        /// </summary>
        private static string TruncatedUtf8(string s, int maxBytes)
        {
            while (UTF8.GetByteCount(s) > maxBytes)
            {
                s = s.Substring(0, s.Length - 1);
            }
            return s;
        }

        public static AuditTrailEntryType CompareStringSetpointsTrim(string label, string a, string b, StringComparison compareType = StringComparison.CurrentCulture)
        {
            return CompareStringSetpoints(label, TruncatedUtf8(a, 37), TruncatedUtf8(b, 37), compareType);
        }

        public static AuditTrailEntryType CompareStringSetpoints(String label, String a, String b, StringComparison compareType = StringComparison.CurrentCulture)
        {
            if (!String.Equals(a, b, compareType))
            {
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, label, a, b));
            }
            return null;
        }

        public static AuditTrailEntryType CompareIntSetpoints(String label, int a, int b)
        {
            if (a != b)
            {
                return new AuditTrailEntryType(OperationEnum.Changed, String.Format(u18N.FMT_AUDIT_TRAIL_CHANGED, label, a, b));
            }
            return null;
        }

        public static AuditTrailEntryType CompareBoolSetpoints(String label, bool a, bool b)
        {
            String aStr = a ? u18N.YES : u18N.NO;
            String bStr = b ? u18N.YES : u18N.NO;

            return CompareStringSetpoints(label, aStr, bStr);

        }
        public static AuditTrailEntryType CompareOnOffSetpoints(String label, String aMisc, Agilent.Analytical.WS7890.Client.OnOffState aOn, double aVal, 
                                                                String bMisc, Agilent.Analytical.WS7890.Client.OnOffState bOn, double bVal, 
                                                                Agilent.Analytical.UIShared.UnitsTypes units)
        {
            System.Text.StringBuilder strA = new System.Text.StringBuilder(aMisc);
            System.Text.StringBuilder strB = new System.Text.StringBuilder(bMisc);
              
            if (aOn == Agilent.Analytical.WS7890.Client.OnOffState.OFF && bOn == Agilent.Analytical.WS7890.Client.OnOffState.OFF)
            {
                return null;
            }
            else if (aOn == Agilent.Analytical.WS7890.Client.OnOffState.OFF && bOn == Agilent.Analytical.WS7890.Client.OnOffState.ON)
            {
                strA.Append(" " + u18N.OFF);
                strB.Append(" " + u18N.ON);
                if (!Double.IsNaN(bVal))
                {
                    String bStr = Agilent.Analytical.UIShared.Units.RawToFormat(bVal, units, true, null);
                    strB.Append(" " + bStr);
                }
            }

            else if (aOn == Agilent.Analytical.WS7890.Client.OnOffState.ON && bOn == Agilent.Analytical.WS7890.Client.OnOffState.OFF)
            {
                strA.Append(" " + u18N.ON);
                strB.Append(" " + u18N.OFF);
                if (!Double.IsNaN(aVal))
                {
                    String aStr = Agilent.Analytical.UIShared.Units.RawToFormat(aVal, units, true, null);
                    strA.Append(" " + aStr);
                }
            }
            else if (aOn == Agilent.Analytical.WS7890.Client.OnOffState.ON && bOn == Agilent.Analytical.WS7890.Client.OnOffState.ON)
            {
                strA.Append(" " + u18N.ON);
                strB.Append(" " + u18N.ON);
                if (!Double.IsNaN(aVal))
                {
                    String aStr = Agilent.Analytical.UIShared.Units.RawToFormat(aVal, units, true, null);
                    strA.Append(" " + aStr);
                }
                if (!Double.IsNaN(bVal))
                {
                    String bStr = Agilent.Analytical.UIShared.Units.RawToFormat(bVal, units, true, null);
                    strB.Append(" " + bStr);
                }
            }
            return CompareStringSetpoints(label, strA.ToString().Trim(), strB.ToString().Trim());
        }

        public static AuditTrailEntryType CompareOnOffSetpoints(String label, Agilent.Analytical.WS7890.Client.OnOffState aOn, double aVal,                                                                     
                                                                Agilent.Analytical.WS7890.Client.OnOffState bOn, double bVal, 
                                                                Agilent.Analytical.UIShared.UnitsTypes units)
        {
            return CompareOnOffSetpoints(label, String.Empty, aOn, aVal, String.Empty, bOn, bVal, units);
        }

        public static AuditTrailEntryType CompareOnOffSetpoints(String label, bool aOn, double aVal, 
                                                                bool bOn, double bVal,
                                                                Agilent.Analytical.UIShared.UnitsTypes units)
        {
            return CompareOnOffSetpoints(label, String.Empty, 
                                         aOn ? Agilent.Analytical.WS7890.Client.OnOffState.ON : Agilent.Analytical.WS7890.Client.OnOffState.OFF, aVal, 
                                         String.Empty, 
                                         bOn ? Agilent.Analytical.WS7890.Client.OnOffState.ON : Agilent.Analytical.WS7890.Client.OnOffState.OFF, bVal, 
                                         units);
        }

        public static AuditTrailEntryType CompareOnOffSetpoints(String label, Agilent.Analytical.WS7890.Client.OnOffState a, Agilent.Analytical.WS7890.Client.OnOffState b)
        {
            return CompareOnOffSetpoints(label, a, double.NaN, b, double.NaN, Agilent.Analytical.UIShared.UnitsTypes.None);
        }


        public static AuditTrailEntryType CompareOnOffSetpoints(String label, bool aOn, bool bOn)
        {
            return CompareOnOffSetpoints(label, aOn, double.NaN, bOn, double.NaN, Agilent.Analytical.UIShared.UnitsTypes.None);
        }

        static System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
    }
}
