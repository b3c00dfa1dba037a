/*
 * Models peaks and the checks applied to them. A Peak couples a PeakDefinitionPI, which holds
 * measured integration results, with optional PeakLimits. Those limits nest basic min/max bounds,
 * symmetry and resolution criteria down to PeakRelativeCriteria. The ToString methods chain
 * downward from Peak through its definition and limits to each nested part, filling localized
 * format strings from u18N, so every object reached must be non-null. Several properties are alias
 * names or derived views over one stored value, and small wrapper classes hold a peak or result
 * collection in a single field.
 */
using System;
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Serializable envelope whose only field, data, holds the peak list.
    /// </summary>
    [Serializable]
    public class PeakData
    {
        public PeakList data;
    }

    public class PeakList
    {
        public ICollection<Peak> peaklist;
    }

    /// <summary>
    /// One named peak that can be enabled or disabled. CAS and Name identify it, Definition
    /// supplies the measured values that the read-only views below expose, and Limits may be
    /// absent.
    /// </summary>
    public class Peak
    {
        public PeakDefinitionPI Definition { get; set; }
        public PeakLimits Limits { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// These four properties read Definition and throw NullReferenceException when it is null.
        /// Their setters accept a value and discard it, so assigning them changes nothing.
        /// </summary>
        public double RetentionTime { get { return Definition.RetentionTime; } set { } }
        public double Area { get { return Definition.Area; } set { } }
        /// <summary>
        /// Math.Round to two digits rounds halves to even, so an area of exactly 2.125 shows as
        /// 2.12 rather than 2.13.
        /// </summary>
        public double Area2 { get { return Math.Round(Definition.Area, 2); } set { } }
        public double Height2 { get { return Math.Round(Definition.Height, 2); } set { } }
        private uint m_guidx;
        public uint guidx
        {
            get { return m_guidx; }
            set
            {
                m_guidx = value;
            }
        }

        public bool Enable { get; set; }
        /// <summary>
        /// Enabled and Enable share one stored value, so either name can be read or written.
        /// Anything that lists public properties sees both names.
        /// </summary>
        public bool Enabled { get { return Enable; } set { Enable = value; } }
        public string CAS { get; set; }
        /// <summary>
        /// CASNumber reads and writes the same value as CAS.
        /// </summary>
        public string CASNumber { get { return CAS; } set { CAS = value; } }
        
        public Peak()
        {
        }

        /// <summary>
        /// Leaves Limits null, which makes ToString use the no-limits format.
        /// </summary>
        public Peak(string cas, string name, bool enable, PeakDefinitionPI peakdef)
        {
            CAS = cas;
            Name = name;
            Enable = enable;
            Definition = peakdef;
        }

        /// <summary>
        /// Builds the text in two steps. First the definition is formatted with this peak's CAS;
        /// then the format is chosen by whether Limits is set. Enable is written as lowercase true
        /// or false, since bool.ToString would give True or False.
        /// </summary>
        public override string ToString()
        {
            string peakDefinition = Definition.ToString(CAS);
            string enable = "false";
            if (Enable)
            {
                enable = "true";
            }

            string limits = null;

            if (Limits == null)
            {
                // The arguments go in the order CAS, definition text, enable text, Name, and the
                // localized format decides where each appears.
                return String.Format(Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakWithNoLimitsFMT, CAS, peakDefinition, enable, Name);
            }
            else
            {
                string peakFMT = Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakFMT;
                // Limits.ToString goes on to format all six nested limits, and each of them must
                // be set.
                limits = Limits.ToString();
                return String.Format(peakFMT, CAS, peakDefinition, enable, Name, limits);
            }            
        }

        /// <summary>
        /// Formats the peak for an identification list. The enable text comes first, then area,
        /// retention time, width and height from Definition, which must not be null.
        /// </summary>
        public string ToPeakIdListString()
        {
            string enable = "false";
            if (Enable)
            {
                enable = "true";
            }

            return String.Format(Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakIdListPeakFmt2, enable, Definition.Area, Definition.RetentionTime, Definition.PeakWidth, Definition.Height);
        }
    }

    /// <summary>
    /// Integration result for one peak, as a flat set of measured numbers and integer codes.
    /// </summary>
    public class PeakDefinitionPI
    {
        public double Area { get; set; }

        public int BaseLineModel { get; set; }

        public double BaseLineParam1 { get; set; }

        public double BaseLineParam2 { get; set; }

        public double BaseLineParam3 { get; set; }

        public double BaseLineParam4 { get; set; }

        public double BaseLineParam5 { get; set; }

        public double EndBaseline { get; set; }

        public double EndHeight { get; set; }

        public double EndTime { get; set; }

        public double Height { get; set; }

        public int ID { get; set; }

        /// <summary>
        /// PeakAsymmetry reads and writes PeakAssymmetry, so both names hold one number.
        /// </summary>
        public double PeakAsymmetry { get { return PeakAssymmetry; } set { PeakAssymmetry = value; } }
        public double PeakAssymmetry { get; set; }

        public double PeakBaseline { get; set; }

        public double PeakExcess { get; set; }

        public double PeakFlags { get; set; }

        public double PeakResolution { get; set; }

        public double PeakSkew { get; set; }

        public int PeakType { get; set; }

        public double PeakVariance { get; set; }

        public double PeakWidth { get; set; }

        public double RMSNoise { get; set; }

        public double RetentionTime { get; set; }

        public int SeparationCodeEnd { get; set; }

        public int SeparationCodeStart { get; set; }

        public double StartBaseline { get; set; }

        public double StartHeight { get; set; }

        public double StartTime { get; set; }

        public int TheoreticalPlates { get; set; }

        /// <summary>
        /// Passes 29 arguments at indices 0 to 28, in alphabetical order of their names. CAS is
        /// included in that order, which puts it at index 7; the caller supplies it because the
        /// definition holds no CAS of its own. The localized format must use exactly these
        /// positions, so changing this list or the format alone shifts every later field.
        /// </summary>
        public string ToString(string CAS)
        {
            return String.Format(Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakDefinitionFMT,
                                          Area,
                                          BaseLineModel,
                                          BaseLineParam1,
                                          BaseLineParam2,
                                          BaseLineParam3,
                                          BaseLineParam4,
                                          BaseLineParam5,
                                          CAS,
                                          EndBaseline,
                                          EndHeight,
                                          EndTime,
                                          Height,
                                          PeakAsymmetry,
                                          PeakBaseline,
                                          PeakExcess,
                                          PeakFlags,
                                          PeakResolution,
                                          PeakSkew,
                                          PeakType,
                                          PeakVariance,
                                          PeakWidth,
                                          RMSNoise,
                                          RetentionTime,
                                          SeparationCodeEnd,
                                          SeparationCodeStart,
                                          StartBaseline,
                                          StartHeight,
                                          StartTime,
                                          TheoreticalPlates);
        }
    }

    /// <summary>
    /// Acceptance limits for a peak: four basic min/max limits plus resolution and symmetry
    /// criteria.
    /// </summary>
    public class PeakLimits
    {
        public PeakLimitsBasic Area { get; set; }
        public PeakLimitsBasic Height { get; set; }
        public PeakResolution Resolution { get; set; }
        public PeakLimitsBasic RetentionTime { get; set; }
        public PeakSymmetry Symmetry { get; set; }
        public PeakLimitsBasic Width { get; set; }

        /// <summary>
        /// Each of the six parts is formatted first, and each must be non-null. Area, Height,
        /// RetentionTime and Width also format their relative criteria, and Resolution consists
        /// only of its relative criteria. A null at any level therefore throws
        /// NullReferenceException. The six texts fill the format in the order area, height,
        /// resolution, retention time, symmetry, width.
        /// </summary>
        public override string ToString()
        {
            string limitsFMT = Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakLimitsFMT;
            string areaLimits = this.Area.ToString();
            string heightLimits = this.Height.ToString();
            string resolutionLimits = this.Resolution.ToString();
            string retTimeLimits = this.RetentionTime.ToString();
            string symLimits = this.Symmetry.ToString();
            string widthLimits = this.Width.ToString();

            return String.Format(limitsFMT, areaLimits, heightLimits, resolutionLimits, retTimeLimits, symLimits, widthLimits);
        }
    }

    /// <summary>
    /// min and MinValue name one stored lower bound, and max and MaxValue name one upper bound, so
    /// callers may use either name.
    /// </summary>
    public class PeakLimitsBasic
    {
        public bool Enable { get; set; }
        public double min { get; set; }
        public double MinValue { get { return min; } set { min = value; } }
        public double max { get; set; }
        public double MaxValue { get { return max; } set { max = value; } }
        public PeakRelativeCriteria relative { get; set; }

        /// <summary>
        /// The format arguments are Enable, min, max and then the relative criteria text, so
        /// relative must not be null.
        /// </summary>
        public override string ToString()
        {
            string basicFMT = Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakLimitsBasicFMT;
            string relCritStr = this.relative.ToString();
            return String.Format(basicFMT, Enable, min, max, relCritStr);
        }
    }

    /// <summary>
    /// Resolution is judged by relative criteria alone. ToString forwards to them and throws if
    /// relative is null.
    /// </summary>
    public class PeakResolution
    {
        public PeakRelativeCriteria relative { get; set; }

        public override string ToString()
        {
            return relative.ToString();
        }
    }

    /// <summary>
    /// Uses the same paired bound names as PeakLimitsBasic but has no relative criteria.
    /// </summary>
    public class PeakSymmetry
    {
        public bool Enable { get; set; }
        public double min { get; set; }
        public double MinValue { get { return min; } set { min = value; } }
        public double max { get; set; }
        public double MaxValue { get { return max; } set { max = value; } }

        public override string ToString()
        {
            return String.Format(Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakSymmetryFMT, Enable, min, max);
        }
    }

    /// <summary>
    /// Relative bound with an on/off switch and a guidx. All four are formatted in the order
    /// Enable, min, max, guidx.
    /// </summary>
    public class PeakRelativeCriteria
    {
        private uint m_guidx;
        public bool Enable { get; set; }
        public double min { get; set; }
        public double MinValue { get { return min; } set { min = value; } }
        public double max { get; set; }
        public double MaxValue { get { return max; } set { max = value; } }
        public uint guidx { get { return m_guidx; } set { m_guidx = value; } }
        public override string ToString()
        {
            return String.Format(Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakRelativeCriteriaFMT, Enable, min, max, guidx);
        }
        
    }

    /// <summary>
    /// Two wrappers around a collection of integration results: one keeps it under data, the other
    /// under IntegPeaklist.
    /// </summary>
    public class IntegResultPeakData
    {
        public ICollection<PeakDefinitionPI> data;
    }

    public class IntegResultPeakList
    {
        public ICollection<PeakDefinitionPI> IntegPeaklist;
    }

    /// <summary>
    /// Flat peak record for identification lists. The constructor takes its values in the order
    /// enable, retention time, area, height, width.
    /// </summary>
    public class PeakIdListPeakClass
    {
        public bool Enable { get; set; }
        public double RT { get; set; }
        public double PeakArea { get; set; }
        public double Height { get; set; }

        public double Width { get; set; }
        public PeakIdListPeakClass(
            bool enable,
            double rt,
            double peakarea,
            double height,
            double width)
        {
            Enable = enable;
            RT = rt;
            PeakArea = peakarea;
            Height = height;
            Width = width;
        }
    }    
}
