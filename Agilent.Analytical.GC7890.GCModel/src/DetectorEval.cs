/*
 * Keeps a method's chromatographic-attributes settings as one ChromatographicAttributesMethod. The
 * method contract is imported and exported only when the GC identity supports detector evaluation.
 * The audit trail comparison and the report both read that object through CAMethod, walking its
 * signal array to the first enabled signal. SelectedSignal and the nested CheckoutSample class
 * turn signal indices and sample identifiers into report text. The configuration import stores the
 * fixed configuration that ConfigHasHeadspaceForDetectorEval inspects.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    using Agilent.Analytical.WS7890.Client;
    using Agilent.Analytical.GC7890.GCModel.Reporting;
    using Agilent.Analytical.GC7890.GCModel.AuditTrail;

    /// <summary>
    /// D E T E C T O R   E V A L   C O M P O N E N T
    /// </summary>
    public class DetectorEval : GCComponent
    {
        #region internal values

            #region private member variables
        /// <summary>
        /// Set by the configuration import; ConfigHasHeadspaceForDetectorEval returns false while
        /// it is null.
        /// </summary>
        private GC_ConfigurationFixed m_fixedConfig;
        private VariableConfiguration m_variableConfig;
        /// <summary>
        /// The single state object behind CAMethod. It stays null until a method carrying
        /// ChromatographicAttributes is imported or a caller sets CAMethod, and ReportParametersX
        /// returns no section while it is null.
        /// </summary>
        private ChromatographicAttributesMethod m_chromAttributes;
            #endregion
            #region private properties
            #endregion

        #endregion
        #region physical values
            #region private member variables
            /// <summary>
            /// Shared by every instance and created at SourceLevels.Off, so the exception traces
            /// below are dropped unless a trace configuration raises that level.
            /// </summary>
            public static TraceSource     tsGC = new TraceSource ("GC7890:", SourceLevels.Off);
            #endregion
            #region public properties
            #endregion
        #endregion
        
        #region Initialization
        
        /// <summary>
        /// Passes an empty component name to the base; only the id is supplied by the caller.
        /// </summary>
        public DetectorEval( Int32 id) : base(id,string.Empty){}

        public ChromatographicAttributesMethod CAMethod
        {
            get { return m_chromAttributes; }
            set { m_chromAttributes = value; }
        }

        #endregion
        #region ImportFromContract
        /// <summary>
        /// Keeps references to the fixed and variable parts. config is dereferenced without a
        /// check, so it must not be null.
        /// </summary>
        public override void ImportFromContract( GC_Configuration config)
        {
            m_fixedConfig = config.Fixed;
            m_variableConfig = config.Variable;
        }

        public override void ImportFromContract(Method method)
        {
            // A null method or GC section, or a GC without detector-evaluation support, returns
            // early and leaves CAMethod as it was. A null ChromatographicAttributes section
            // likewise keeps the previous value.
            if ((method == null) || (method.GC == null))
                return;
            if (!theGC.ThisGC.SupportsDetectorEvaluation())
                return;

            // Trap grossly invalid methods (i.e., stream is present but objects hanging off it are not all created.)
            if (method.GC.ChromatographicAttributes != null)
                CAMethod = method.GC.ChromatographicAttributes;
        }
        #endregion
        #region ExportToContract
        public override void ExportToContract(GC_Configuration config)
        {
            if (config != null && config.Variable != null)
            {
                if (theGC.ThisGC.SupportsDetectorEvaluation())
                {
                }
            }
        }

        public override void ExportToContract(Method method)
        {
            // Uses the same guards as the import, so a GC without detector-evaluation support
            // leaves the method's section untouched.
            if ((method == null) || (method.GC == null))
                return;
            if (!theGC.ThisGC.SupportsDetectorEvaluation())
                return;

            try
            {
                if (method.GC.ChromatographicAttributes == null)
                {
                    method.GC.ChromatographicAttributes = new ChromatographicAttributesMethod();
                    method.GC.ChromatographicAttributes.Signal = new ChromatographicAttributesSignal[1];
                    method.GC.ChromatographicAttributes.Signal[0] = new ChromatographicAttributesSignal();
                    method.GC.ChromatographicAttributes.Signal[0].Parameters = new ChromatographicAttributesSignalParameters();
                }
                // The section becomes the CAMethod object itself. The method and this component
                // then share one object, and a null CAMethod leaves the section null.
                method.GC.ChromatographicAttributes = this.CAMethod;
            }
            catch (System.Exception ex)
            {
                // Any exception is traced and swallowed, and the method keeps whatever state it
                // had reached.
                tsGC.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)DiagnosticsIDs.Nonspecific_Diagnostics, "Chromatographic Attirbutes ExportToContract Exception: {{{0}}}", ex.Message);
            }
        }

        #endregion
        public override string  EditorControl {
            get {return "Agilent.Analytical.GC7890.GCModel.DetectorEvalEditor"; }
        }
        public override String ToString()
        {
            return base.ToString();
        }

        public static Int32 CheckConsistency(Identity identity,
                                             GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
                                             GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
                                             StringBuilder report)
        {
            Int32 errors = 0;
            StringBuilder local = new StringBuilder();

            if (errors > 0)
            {
                local.Insert(0, u18N.CA_HEADING + Environment.NewLine);
                report.AppendLine(local.ToString());
            }

            return errors;
        }

        /// <summary>
        /// Returns Added, Deleted or per-setpoint change entries against other, and an empty list
        /// for soft-config comparisons. A non-DetectorEval other becomes null through the cast and
        /// is treated like a side with nothing set.
        /// </summary>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            List<AuditTrailEntryType> auditTrail = new List<AuditTrailEntryType>();
            if (softConfigOnly)
                return auditTrail;

            try
            {
                DetectorEval otherComponent = other as DetectorEval;

                // When both sides have the same Enabled value and this side is disabled or
                // missing, there is nothing to report.
                if ((this.CAMethod?.Enabled == otherComponent?.CAMethod?.Enabled) && (!this.CAMethod?.Enabled ?? true))
                    return auditTrail;

                // When neither side has first-signal parameters, the list stays empty. For
                // example, this disabled and other enabled, both without signals, gets past the
                // Enabled check but returns here.
                if (this.CAMethod?.Signal?[0]?.Parameters == null)
                {
                    if (otherComponent?.CAMethod?.Signal?[0]?.Parameters == null)
                        return auditTrail;
                }

                // Missing parameters on this side give an Added entry, and missing parameters on
                // the other side give a Deleted entry. Only when both exist are individual
                // setpoints compared.
                if (this.CAMethod?.Signal?[0]?.Parameters == null)
                    auditTrail.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.CA_SETPOINTS, null)));
                else if (otherComponent?.CAMethod?.Signal?[0]?.Parameters == null)
                    auditTrail.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.CA_SETPOINTS, null)));
                else
                {
                    // Only Enabled and the first signal's index and checkout sample are compared.
                    // The checkout samples are compared as display strings under the current
                    // culture.
                    GasChromatograph.ListAccumulate(auditTrail, AuditTrailEntryType.CompareBoolSetpoints(u18N.CA_PERFORM_ANALYSIS, this.CAMethod.Enabled, otherComponent.CAMethod.Enabled));
                    GasChromatograph.ListAccumulate(auditTrail, AuditTrailEntryType.CompareIntSetpoints(u18N.CA_SIGNALNUMSELECTED, this.CAMethod.Signal[0].SignalIndex, otherComponent.CAMethod.Signal[0].SignalIndex));
                    String thisCheckoutSample = DetectorEval.CheckoutSample.DisplayString(this.CAMethod.Signal[0].Parameters.CheckoutSample);
                    String otherCheckoutSample = DetectorEval.CheckoutSample.DisplayString(otherComponent.CAMethod.Signal[0].Parameters.CheckoutSample);
                    GasChromatograph.ListAccumulate(auditTrail, AuditTrailEntryType.CompareStringSetpoints(u18N.CA_CHECKOUTSAMPLE, thisCheckoutSample, otherCheckoutSample, StringComparison.CurrentCulture));
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions, such as indexing [0] of an empty signal array, are traced, and the
                // entries gathered so far are still returned.
                tsGC.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)DiagnosticsIDs.Nonspecific_Diagnostics, "CA Components Get AuditTrail Exception: {{{0}}}", ex.Message);
            }
            return auditTrail;
        }

        /// <summary>
        /// A null CAMethod yields no section at all. Otherwise parameters are collected in display
        /// order: on/off, signal, then checkout sample.
        /// </summary>
        public override SectionType ReportParametersX()
        {
            if (CAMethod == null)
                return null;

            SectionType section = new SectionType("CA_HEADING");
            List<ParameterType> parameters = new List<ParameterType>();

            String id = "CA_PERFORM_ANALYSIS";
            OnOffState iVal = CAMethod.Enabled ? OnOffState.ON : OnOffState.OFF;
            parameters.Add(ParameterType.ParameterOnOff(id, iVal, -1));
            // With analysis OFF, the section holds only the on/off parameter and returns before
            // the signal list is queried.
            if (iVal == OnOffState.OFF)
            {
                section.Parameter = parameters.ToArray();
                return section;
            }

            List<String> sigList; 
            DeviceTypeID[] devTypeIds;
            String[] devSerNos; 
            bool[] isPresents;
            int iSelectedSignal = -1;
            String selectedSig;
            bool[] hasElectrometers;
            bool[] isMet_MECs;
            // Only the returned signal-name list is used below; the out arrays satisfy the call's
            // signature.
            sigList = this.theGC.ListSignalsForDE_PE(out devTypeIds, out devSerNos, out isPresents, out selectedSig, out hasElectrometers, out isMet_MECs);
            id = "CA_SIGNALNUMSELECTED";
            String id2 = "CA_SIGNALSELECTED";
            // A null signal array reports no selection. iSelectedSignal then stays -1, so the
            // checkout sample also reads as none selected.
            if (CAMethod?.Signal == null)
            {
                parameters.Add(new ParameterType(id2, u18N.CA_NOSIGNALSELECTED));
            }
            else
            {
                // The first enabled signal's index is used directly as a position in sigList; for
                // example, index 2 shows sigList[2].
                iSelectedSignal = SelectedSignal(CAMethod.Signal);
                if (iSelectedSignal == -1)
                {
                    parameters.Add(new ParameterType(id2, u18N.CA_NOSIGNALSELECTED));
                } 
                else
                {
                    String format = u18N.CA_FMTSIGNALNUM;
                    String value = String.Format(format, iSelectedSignal + 1);
                    parameters.Add(new ParameterType(id2, sigList[iSelectedSignal]));
                }
            }

            id = "CA_CHECKOUTSAMPLE";
            // The sample shown comes from the first enabled signal, the same one SelectedSignal
            // chose. With no selection the "none selected" text is used.
            if (iSelectedSignal != -1)
            {
                if (CAMethod?.Signal != null)
                {
                    foreach (ChromatographicAttributesSignal sigOption in CAMethod.Signal)
                    {
                        if (sigOption.Enabled)
                        {
                            parameters.Add(new ParameterType(id, DetectorEval.CheckoutSample.DisplayString(sigOption.Parameters.CheckoutSample)));
                            break;
                        }
                    }
                }
                else
                {
                    parameters.Add(new ParameterType(id, u18N.CA_NOCHECKOUTSAMPLESELECTED));
                }
            }
            else
            {
                parameters.Add(new ParameterType(id, u18N.CA_NOCHECKOUTSAMPLESELECTED));
            }

            section.Parameter = parameters.ToArray();
            return section;
        }

        /// <summary>
        /// Scans in array order and stops at the first enabled entry. An index of 99 on that entry
        /// gives -1, as does an array with no enabled entry. For example, {disabled 0, enabled 3,
        /// enabled 1} gives 3. A null array throws in the foreach.
        /// </summary>
        public static Int32 SelectedSignal(ChromatographicAttributesSignal[] signals)
        {
            Int32 iSignal = -1;
            foreach (ChromatographicAttributesSignal sig in signals)
            {
                if (sig.Enabled == true)
                {
                    iSignal = sig.SignalIndex == 99 ? -1 : sig.SignalIndex;
                    break;
                }
            }

            return iSignal;
        }
            
        #region virtual function overrides

        /// <summary>
        /// True only for the four listed headspace types, and only when both the fixed
        /// configuration and its Headspace entry exist. Every other type gives false.
        /// </summary>
        public bool ConfigHasHeadspaceForDetectorEval()
        {
            if (m_fixedConfig != null && m_fixedConfig.Headspace != null)
            {
                switch (m_fixedConfig.Headspace.Type)
                {
                    default:
                        return false;
                    case HeadspaceType.MODEL_G1888:
                    case HeadspaceType.MODEL_G1999:
                    case HeadspaceType.MODEL_G1890:
                    case HeadspaceType.MODEL_7697A:
                        return true;
                }
            }

            return false;
        }

        public override SectionType GCConfigurationParametersX()
        {
            return null;    // There are no DE related entries in the GC Configuration.DLL.
        }
        #endregion

        /// <summary>
        /// In Japan (only), FPD and ECD have different checkout sample parts.
        /// To accommodate this, we've added two more options to our checkout sample list
        /// </summary>
        public static readonly CheckoutSample[] CheckoutSamples =
        {
            new CheckoutSample( CheckoutSampleType.FID),
            new CheckoutSample( CheckoutSampleType.TCD),
            new CheckoutSample( CheckoutSampleType.ECD),
            new CheckoutSample( CheckoutSampleType.Japan_ECD),  // Japan only
            new CheckoutSample( CheckoutSampleType.FPD),
            new CheckoutSample( CheckoutSampleType.Japan_FPD),  // Japan only
            new CheckoutSample( CheckoutSampleType.NPD),
            new CheckoutSample( CheckoutSampleType.HeadSpace),
            new CheckoutSample( CheckoutSampleType.None)    // Keep none last.
        };

        /// <summary>
        /// Wraps one CheckoutSampleType so it can be listed, serialized as an XML attribute and
        /// matched against a detector type; ToString gives the same text as DisplayString.
        /// </summary>
        public class CheckoutSample
        {
            private CheckoutSample()
            {
            }

            public CheckoutSample( CheckoutSampleType identifier)
            {
                this.Identifier = identifier;
            }

            /// <summary>
            /// ECD matches both ECD samples, and FPD or PFPD match both FPD samples. FID, TCD and
            /// NPD match one identifier each. Any other device type matches nothing, so the
            /// HeadSpace and None samples never match.
            /// </summary>
            public bool IsSameDetectorType( DeviceTypeID typeId)
            {
                bool isSame;
                switch (typeId)
                {
                    case DeviceTypeID.FID:
                        isSame = Identifier == CheckoutSampleType.FID;
                        break;
                    case DeviceTypeID.TCD:
                        isSame = Identifier == CheckoutSampleType.TCD;
                        break;
                    case DeviceTypeID.ECD:
                        isSame = Identifier == CheckoutSampleType.ECD || Identifier == CheckoutSampleType.Japan_ECD;
                        break;
                    case DeviceTypeID.NPD:
                        isSame = Identifier == CheckoutSampleType.NPD;
                        break;
                    case DeviceTypeID.PFPD:
                    case DeviceTypeID.FPD:
                        isSame = Identifier == CheckoutSampleType.FPD || Identifier == CheckoutSampleType.Japan_FPD;
                        break;
                    default:
                        isSame = false;
                        break;
                }
                return isSame;
            }

            [System.Xml.Serialization.XmlAttribute]
            public CheckoutSampleType Identifier
            {
                get;
                set;
            }

            public override string ToString()
            {
                return DisplayString(this.Identifier);
            }

            /// <summary>
            /// Formats the localized name and its part number through CA_FMT_CHECKOUTSAMPLE. None
            /// and any unlisted identifier return NONE_1 alone, without formatting.
            /// </summary>
            public static string DisplayString(CheckoutSampleType identifier)
            {
                String displayValue;
                String partNumber;
                switch( identifier)
                {
                    case CheckoutSampleType.ECD:
                        displayValue = u18N.ECD;
                        partNumber = "18713-60040";
                        break;
                    case CheckoutSampleType.Japan_ECD:
                        displayValue = u18N.ECD_Japan;
                        partNumber = "18713-0379";
                        break;
                    case CheckoutSampleType.FID:
                        displayValue = u18N.FID;
                        partNumber = "5188-5372";
                        break;
                    case CheckoutSampleType.FPD:
                        displayValue = u18N.FPD;
                        partNumber = "5188-5953";
                        break;
                    case CheckoutSampleType.Japan_FPD:
                        displayValue = u18N.FPD_Japan;
                        partNumber = "5188-5245";
                        break;
                    case CheckoutSampleType.NPD:
                        displayValue = u18N.NPD;
                        partNumber = "18789-60060";
                        break;
                    case CheckoutSampleType.TCD:
                        displayValue = u18N.TCD;
                        partNumber = "18710-60170";
                        break;
                    case CheckoutSampleType.HeadSpace:
                        displayValue = u18N.HeadSpace;
                        partNumber = "5182-9733";
                        break;
                    default:
                        return u18N.NONE_1;
                }
                return String.Format(u18N.CA_FMT_CHECKOUTSAMPLE, displayValue, partNumber);
            }
        }
    }
}
