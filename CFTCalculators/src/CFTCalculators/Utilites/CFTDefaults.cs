/*
 * Fills a splitter flow model with starting values chosen by its CFT splitter type and, for the
 * passive two-way splitter, its split mode, and builds a text report of each value it sets.
 * LoadDefaults first finds the restrictor that has no input. For each splitter type it then
 * assigns database columns through SetDefaultColumn, inner diameters through SetRestrictor, and
 * inlet, makeup and per-output detector flows. SetDefaultColumn picks one of four column ids from
 * the selected detectors, using the helpers that test for MSD and SCD. Every helper appends a " -
 * " line to the shared StringBuilder, so the report lists changes in the order they were made.
 */
using System;
using System.Linq;
using System.Text;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using CFTCalculators.Resources;
using static Agilent.Analytical.GC7890.GCLists;
using Agilent.Analytical.WS7890.Client;

namespace CFTCalculators.Utilites {
    /// <summary>
    /// Holds no instance state; every member is static and LoadDefaults is the only public entry
    /// point.
    /// </summary>
    public class CFTDefaults {
        /// <summary>
        /// Column id passed to Column.RetrieveColumn when no MSD, SCD or secondary-column rule
        /// applies.
        /// </summary>
        private const string defaultColumn = "19091J-413";
        /// <summary>
        /// Column id chosen when the column feeds an MSD, or, for an inlet outside a Deans switch,
        /// when any detector slot is an MSD.
        /// </summary>
        private const string defaultMSDColumn = "19091S-433UI";
        /// <summary>
        /// Column id chosen for SCD targets, but only after the MSD checks fail.
        /// </summary>
        private const string defaultSCDColumn = "123-1033";
        /// <summary>
        /// Column id for the TwoByTwo second inlet and for a Deans switch column whose Index is 1.
        /// </summary>
        private const string defaultDeansSecondaryColumn = "122-4732";

        /// <summary>
        /// Mutates model in place and returns the change log through report;
        /// model.ConfigurationData and model.Restrictors must be populated, and so must
        /// model.MSDData when an MSD is selected. The carrier gas and oven lines head every report.
        /// </summary>
        public static void LoadDefaults(SplitterFlowDataModel model, out string report) {
            var splitterType = model.ConfigurationData.CFTSplitterType;
            var sb = new StringBuilder();
            sb.AppendLine(CFTResources.ImportReportDescription);
            sb.AppendLine();
            sb.AppendLine(" - " + string.Format(CFTResources.Imp_SetCarrierGas, GasIds.Display(GasID.Helium)));
            sb.AppendLine(" - " + CFTResources.Imp_ImportedOven);
            // The restrictor with no upstream input serves as the inlet column; every case except
            // the backwards passive split works from it and its Outputs, and FirstOrDefault gives
            // null if none matches.
            var inlet = model.Restrictors.FirstOrDefault(r => r.Input == null);

            switch (splitterType) {
                case CFTSplitterType.Passive2Way:
                    // Post-column split: one inlet column whose outputs share the inlet flow. The
                    // else branch instead works on fixed positions 0, 1 and 2 of
                    // model.Restrictors.
                    if (model.ConfigurationData.SplitMode == Unpurged2WayMode.PostColumnSplit) {
                        //Inlet column
                        SetDefaultColumn(inlet, model, sb);
                        // With an MSD the inlet flow drops from 2.50 to 2.00 and the MSD is set to
                        // Legacy setup at 280.00; the same pattern repeats in the cases below.
                        if (model.ConfigurationData.HasMSDSelected) {
                            model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
                            model.MSDData.Temperature.Value = 280.00;
                            sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                            inlet.InletRestrictorFlow.Value = 2.00;
                        } else {
                            inlet.InletRestrictorFlow.Value = 2.50;
                        }
                        sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Title));
                        var totalFlow = inlet.InletRestrictorFlow.Value;
                        // Every output gets the 0.15 / 1000 diameter, but the final output is
                        // skipped for flow, so its FlowToDetector keeps whatever value it already
                        // had.
                        for (int i = 0; i < inlet.Outputs.Count; i++) {
                            SetRestrictor(inlet.Outputs[i], 0.15 / 1000, sb);
                            if (i != inlet.Outputs.Count - 1) {
                                if (model.ConfigurationData.HasMSDSelected) {
                                    if (inlet.Outputs[i].OutputsToMSD) {
                                        inlet.Outputs[i].FlowToDetector.Value = 1.2;
                                    } else {
                                        // Non-MSD outputs share what the MSD leaves: with 2.00
                                        // total and three outputs, the MSD output gets 1.2 and a
                                        // non-MSD one gets (2.00 - 1.2) / 2 = 0.4.
                                        inlet.Outputs[i].FlowToDetector.Value = (totalFlow - 1.2) / (inlet.Outputs.Count - 1);
                                    }
                                } else {
                                    // Without an MSD the divisor is the full output count, so 2.50
                                    // across three outputs sets 0.833 on each of the first two.
                                    inlet.Outputs[i].FlowToDetector.Value = totalFlow / inlet.Outputs.Count;
                                }
                                sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Outputs[i].Title));
                            }
                        }
                    } else { //Backwards
                        // The backwards split uses positions 1 and 2 as the columns and position 0
                        // as a 0.5-long restrictor, so model.Restrictors needs at least three
                        // entries.
                        SetDefaultColumn(model.Restrictors[1], model, sb);
                        SetDefaultColumn(model.Restrictors[2], model, sb);
                        if (model.ConfigurationData.HasMSDSelected) {
                            model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
                            model.MSDData.Temperature.Value = 280.00;
                            sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                        }
                        // The restrictor at position 0 gets 0.25 / 1000 when the column at
                        // position 1 feeds the MSD, otherwise 0.32 / 1000.
                        if (model.Restrictors[1].OutputsToMSD) {
                            SetRestrictor(model.Restrictors[0], 0.25 / 1000, sb);
                        } else {
                            SetRestrictor(model.Restrictors[0], 0.32 / 1000, sb);
                        }
                        model.Restrictors[0].Length.Value = 0.5;
                        if (model.ConfigurationData.HasMSDSelected) {
                            // The 1.2 flow goes to the first restrictor flagged OutputsToMSD,
                            // wherever it sits in the list.
                            var msdRestrictor = model.Restrictors.FirstOrDefault(r => r.OutputsToMSD);
                            msdRestrictor.FlowToDetector.Value = 1.2;
                            sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, msdRestrictor.Title));
                        } else {
                            // Without an MSD the 2.50 flow goes to the first output of the
                            // position-0 restrictor.
                            model.Restrictors[0].Outputs[0].FlowToDetector.Value = 2.50;
                            sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, model.Restrictors[0].Outputs[0].Title));
                        }
                    }
                    break;
                case CFTSplitterType.Purged2Way:
                    SetDefaultColumn(inlet, model, sb);
                    if (model.ConfigurationData.HasMSDSelected) {
                        model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
                        model.MSDData.Temperature.Value = 280.00;
                        sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                        inlet.InletRestrictorFlow.Value = 2.00;
                        inlet.MakeupFlow.Value = 2.00;
                    } else {
                        inlet.InletRestrictorFlow.Value = 2.50;
                        inlet.MakeupFlow.Value = 2.50;
                    }
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Title));
                    // Makeup adds to the inlet flow here: with an MSD 2.00 + 2.00 = 4.00, so with
                    // two outputs a non-MSD first output gets (4.00 - 1.2) / 1 = 2.8; without an
                    // MSD 5.00 / 2 = 2.5 goes to the first output.
                    var totalFlow2 = inlet.InletRestrictorFlow.Value + inlet.MakeupFlow.Value;
                    for (int i = 0; i < inlet.Outputs.Count; i++) {
                        // Outputs that reach neither an MSD nor an SCD get the wider 0.18 / 1000
                        // diameter; the others get 0.15 / 1000.
                        if (!OutputsToAtm(inlet.Outputs[i], model)) {
                            SetRestrictor(inlet.Outputs[i], 0.15 / 1000, sb);
                        } else {
                            SetRestrictor(inlet.Outputs[i], 0.18 / 1000, sb);
                        }
                        if (i != inlet.Outputs.Count - 1) {
                            if (model.ConfigurationData.HasMSDSelected) {
                                if (inlet.Outputs[i].OutputsToMSD) {
                                    inlet.Outputs[i].FlowToDetector.Value = 1.2;                                    
                                } else {
                                    inlet.Outputs[i].FlowToDetector.Value = (totalFlow2 - 1.2) / (inlet.Outputs.Count - 1);
                                }
                            } else {
                                inlet.Outputs[i].FlowToDetector.Value = totalFlow2 / inlet.Outputs.Count;
                            }
                            sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Outputs[i].Title));
                        }
                    }
                    break;
                case CFTSplitterType.TwoByTwo:
                    SetDefaultColumn(inlet, model, sb);
                    SetDefaultColumn(inlet.TwoByTwoOtherInlet, model, sb);
                    if (model.ConfigurationData.HasMSDSelected) {
                        model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
                        model.MSDData.Temperature.Value = 280.00;
                        sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                        inlet.InletRestrictorFlow.Value = 2.00;
                        inlet.MakeupFlow.Value = 2.00;
                    } else {
                        inlet.InletRestrictorFlow.Value = 2.50;
                        inlet.MakeupFlow.Value = 2.50;
                    }
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Title));
                    // The inlet's report line is written before this 0.50 moves from the makeup to
                    // the second inlet, so the sum is unchanged: with an MSD the makeup ends at
                    // 1.50 and the second inlet at 0.50.
                    inlet.MakeupFlow.Value -= .50;
                    inlet.TwoByTwoOtherInlet.InletRestrictorFlow.Value = 0.50;
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.TwoByTwoOtherInlet.Title));
                    // Total of all three feeds: 2.00 + 1.50 + 0.50 = 4.00 with an MSD, 2.50 + 2.00
                    // + 0.50 = 5.00 without.
                    var totalFlow3 = inlet.InletRestrictorFlow.Value + inlet.MakeupFlow.Value + inlet.TwoByTwoOtherInlet.InletRestrictorFlow.Value;
                    for (int i = 0; i < inlet.Outputs.Count; i++) {
                        if (!OutputsToAtm(inlet.Outputs[i], model)) {
                            SetRestrictor(inlet.Outputs[i], 0.15 / 1000, sb);
                        } else {
                            SetRestrictor(inlet.Outputs[i], 0.18 / 1000, sb);
                        }
                        if (i != inlet.Outputs.Count - 1) {
                            if (model.ConfigurationData.HasMSDSelected) {
                                if (inlet.Outputs[i].OutputsToMSD) {
                                    inlet.Outputs[i].FlowToDetector.Value = 1.2;
                                } else {
                                    inlet.Outputs[i].FlowToDetector.Value = (totalFlow3 - 1.2) / (inlet.Outputs.Count - 1);
                                }
                            } else {
                                inlet.Outputs[i].FlowToDetector.Value = totalFlow3 / inlet.Outputs.Count;
                            }
                            sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Outputs[i].Title));
                        }
                    }

                    break;
                case CFTSplitterType.Purged3Way:
                    SetDefaultColumn(inlet, model, sb);
                    if (model.ConfigurationData.HasMSDSelected) {
                        model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
                        model.MSDData.Temperature.Value = 280.00;
                        sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                        inlet.InletRestrictorFlow.Value = 2.00;
                        // The three-way splitter gets more makeup, and both branches total 6.00,
                        // from 2.00 + 4.00 or 2.50 + 3.50.
                        inlet.MakeupFlow.Value = 4.00;
                    } else {
                        inlet.InletRestrictorFlow.Value = 2.50;
                        inlet.MakeupFlow.Value = 3.50;
                    }
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Title));
                    var totalFlow4 = inlet.InletRestrictorFlow.Value + inlet.MakeupFlow.Value;
                    for (int i = 0; i < inlet.Outputs.Count; i++) {
                        if (OutputsToAtm(inlet.Outputs[i], model)) {
                            SetRestrictor(inlet.Outputs[i], 0.18 / 1000, sb);
                        } else {
                            SetRestrictor(inlet.Outputs[i], 0.15 / 1000, sb);
                        }
                        if (i != inlet.Outputs.Count - 1) {
                            if (model.ConfigurationData.HasMSDSelected) {
                                if (inlet.Outputs[i].OutputsToMSD) {
                                    inlet.Outputs[i].FlowToDetector.Value = 1.2;
                                } else {
                                    // With an MSD and three outputs, a non-MSD output among the
                                    // first two gets (6.00 - 1.2) / 2 = 2.4; without an MSD each
                                    // of the first two gets 6.00 / 3 = 2.0.
                                    inlet.Outputs[i].FlowToDetector.Value = (totalFlow4 - 1.2) / (inlet.Outputs.Count - 1);
                                }
                            } else {
                                inlet.Outputs[i].FlowToDetector.Value = totalFlow4 / inlet.Outputs.Count;
                            }
                            sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Outputs[i].Title));
                        }
                    }
                    break;
                case CFTSplitterType.DeansSwitch:
                    SetDefaultColumn(inlet, model, sb);
                    // The inlet and its second output can both receive columns here;
                    // SetDefaultColumn gives a downstream column with Index 1 the secondary
                    // column.
                    SetDefaultColumn(inlet.Outputs[1], model, sb);
                    // Target flow into the detector on the second output; the makeup is derived
                    // from it below.
                    double FlowDetector;
                    if (model.ConfigurationData.HasMSDSelected) {
                        model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
                        model.MSDData.Temperature.Value = 280.00;
                        sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                        FlowDetector = 2.00;
                        inlet.InletRestrictorFlow.Value = 1.00;
                    } else {
                        FlowDetector = 4.00;
                        inlet.InletRestrictorFlow.Value = 2.50;
                    }
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Title));
                    // Only the first output is sized as a restrictor, with the narrowest diameter
                    // used in this method, 0.10 / 1000.
                    SetRestrictor(inlet.Outputs[0], 0.10 / 1000, sb);
                    // Makeup brings the combined flow to twice the detector flow: with an MSD 2.00
                    // * 2 - 1.00 = 3.00, without 4.00 * 2 - 2.50 = 5.50.
                    inlet.MakeupFlow.Value = FlowDetector * 2 - inlet.InletRestrictorFlow.Value;
                    inlet.Outputs[1].FlowToDetector.Value = FlowDetector;
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, inlet.Outputs[1].Title));
                    break;
            }
            // report is assigned only here, after the switch, so it holds the header lines even
            // when no case matched and the model's flows were left untouched.
            report = sb.ToString();
        }

        /// <summary>
        /// Assigns a database column to restrictor only when IsColumn is true; other restrictors
        /// are left unchanged and add no report line. The choice follows one path for the inlet,
        /// marked by a null Input, and another for downstream columns.
        /// </summary>
        static void SetDefaultColumn(RestrictorDataModel restrictor, SplitterFlowDataModel model, StringBuilder sb) {
            if (restrictor.IsColumn) {
                var column = new ColumnEx();
                // For an inlet column the detector checks look across the whole model, except in a
                // Deans switch, where only the detector on the first output counts.
                if (restrictor.Input == null) {
                    if (model.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch) {
                        if (restrictor.Outputs[0].OutputsToMSD) {
                            column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultMSDColumn));
                        } else if (OutputsToSCD(restrictor.Outputs[0], model)) {
                            column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultSCDColumn));
                        } else {
                            column = new ColumnEx(Column.RetrieveColumn(defaultColumn));
                        }
                    } else if (restrictor.IsTwoByTwoInlet2) {
                        // The second TwoByTwo inlet gets the secondary column ahead of any
                        // detector check.
                        column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultDeansSecondaryColumn));
                    } else if (AnyDetectorsMSD(model)) {
                        // MSD takes precedence: a model with both an MSD and an SCD selected gets
                        // the MSD column on its inlet.
                        column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultMSDColumn));
                    } else if (AnyDetectorsSCD(model)) {
                        column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultSCDColumn));
                    } else {
                        column = new ColumnEx(Column.RetrieveColumn(defaultColumn));
                    }
                    restrictor.SetDBColumn(column);
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedColumnSpecs, restrictor.Title));
                    return;
                } else {
                    // Downstream columns are matched by their own target: Index 1 in a Deans
                    // switch first, then OutputsToMSD, then an SCD in the detector slot of the
                    // same index.
                    if (model.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch && restrictor.Index == 1) {
                        column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultDeansSecondaryColumn));
                    } else if (restrictor.OutputsToMSD) {
                        column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultMSDColumn));
                    } else if (OutputsToSCD(restrictor, model)) {
                        column = new ColumnEx(Column.RetrieveColumn(CFTDefaults.defaultSCDColumn));
                    } else {
                        column = new ColumnEx(Column.RetrieveColumn(defaultColumn));
                    }
                    restrictor.SetDBColumn(column);
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedColumnSpecs, restrictor.Title));
                }
            }
        }

        /// <summary>
        /// Writes the same value to the model's InnerDiameter and to the NominalDiameter of its
        /// JaldeZa_Column so the two agree, then logs the restrictor's title.
        /// </summary>
        static void SetRestrictor(RestrictorDataModel restrictor, double innerDiameter, StringBuilder sb) {
            restrictor.InnerDiameter.Value = innerDiameter;
            restrictor.JaldeZa_Column.NominalDiameter = innerDiameter;
            sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedColumnSpecs, restrictor.Title));
        }

        /// <summary>
        /// True when any of the three detector slots is an MSD, regardless of which restrictor
        /// feeds it.
        /// </summary>
        static bool AnyDetectorsMSD(SplitterFlowDataModel model) {
            return (model.ConfigurationData.SelectedDetector1Info.DetectorType == DetectorSelectionType.MSD
                || model.ConfigurationData.SelectedDetector2Info.DetectorType == DetectorSelectionType.MSD
                || model.ConfigurationData.SelectedDetector3Info.DetectorType == DetectorSelectionType.MSD
                );
        }

        static bool AnyDetectorsSCD(SplitterFlowDataModel model) {
            return (model.ConfigurationData.SelectedDetector1Info.DetectorType == DetectorSelectionType.SCD
                || model.ConfigurationData.SelectedDetector2Info.DetectorType == DetectorSelectionType.SCD
                || model.ConfigurationData.SelectedDetector3Info.DetectorType == DetectorSelectionType.SCD
                );
        }

        /// <summary>
        /// Maps restrictor Index 0, 1 and 2 to detector slots 1, 2 and 3; any other index, such as
        /// 3, yields false, so that restrictor never counts as SCD.
        /// </summary>
        static bool OutputsToSCD(RestrictorDataModel restrictor, SplitterFlowDataModel model) {
            switch (restrictor.Index) {
                case 0:
                    return model.ConfigurationData.SelectedDetector1Info.DetectorType == DetectorSelectionType.SCD;
                case 1:
                    return model.ConfigurationData.SelectedDetector2Info.DetectorType == DetectorSelectionType.SCD;
                case 2:
                    return model.ConfigurationData.SelectedDetector3Info.DetectorType == DetectorSelectionType.SCD;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True when the restrictor is neither flagged OutputsToMSD nor mapped to an SCD slot;
        /// LoadDefaults uses it to pick the 0.18 / 1000 diameter.
        /// </summary>
        static bool OutputsToAtm(RestrictorDataModel restrictor, SplitterFlowDataModel model) {
            return !restrictor.OutputsToMSD && !OutputsToSCD(restrictor, model);
        }
    }
}
