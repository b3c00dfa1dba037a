/*
 * Copies column, oven, flow and MSD settings from an imported GC method into a splitter flow
 * model, and builds a text report of what was and was not carried over. ImportFromMethod wraps
 * clones of both methods in GasChromatograph objects, reads the carrier gas and the oven limits,
 * then branches on the splitter type. Each branch finds the primary analytical column on the
 * selected inlet, then the other restrictor columns by flowpath position, and last derives node
 * pressure, makeup and detector flows from the imported pneumatics. Column geometry is built
 * through the current method's GasChromatograph, while control modes and pneumatics come from the
 * imported one. Imported items and skipped items collect in two StringBuilders, which are joined
 * at the end into the report.
 */
using System;
using System.Linq;
using System.Text;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.CFTCalculators;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using static Agilent.Analytical.GC7890.GCLists;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using CFTCalculators.Resources;
using FlowEngine = Agilent.Analytical.GC7890.FlowEngine;
using GCColumn = Agilent.Analytical.GC7890.GCModel.GCColumn;
using Utility = Agilent.Analytical.GC7890.Utility;
using WSMetadata = Agilent.Analytical.WSMetadata;

namespace CFTCalculators.Utilites
{
    /// <summary>CFTImportFromMethod</summary>
    public class CFTImportFromMethod
    {
        #region Static Methods

        /// <summary>ImportFromMethod</summary>
        public static void ImportFromMethod(
            SplitterFlowDataModel model,
            GCContextualMethod import,
            GCContextualMethod current,
            out string report,
            PersistenceIntent intent = null)
        {
            // Skipped items are kept apart so that the report can list every success first and
            // every skipped item after it, whatever order the branches run in.
            StringBuilder sbNotImported = new StringBuilder();
            StringBuilder sb = new StringBuilder();

            // The report opens with the resource description and a blank line, and the per-item
            // lines follow below it.
            sb.AppendLine(CFTResources.ImportReportDescription);
            sb.AppendLine();

            // Optimization: We want to isolate our editor from the Dashboard by not simply importing a reference to the Dashboard's current object.
            GCContextualMethod importCloned = import.Clone();
            // Everything below reads from and writes to these clones. For example, the PCM channel
            // mode change in GetCurrentPneumatcs goes through gcFromImport, which wraps
            // importCloned and not import.
            GCContextualMethod currentCloned = current.Clone();

            // Both wrappers are disposed when the block ends. Every value the model needs is
            // copied into it before then.
            using(GasChromatograph gc = new GasChromatograph(currentCloned))
            using(GasChromatograph gcFromImport = new GasChromatograph(importCloned))
            {
                // Indices into this array are also passed to gcFromImport.GCColumns
                // (GetColumnMode, GetPneumatics), so a position here is treated as the same column
                // number there.
                GC_ColumnInfo[] importColumns = importCloned.configuration.GCConfiguration.Variable.Column;

                // The inlet connection comes from the flowpath chosen in the model, not from the
                // imported method. All the column searches below start from this connection.
                PneumaticConnectionEnum inletCon = CFTUtility.ToPneumaticConnectionEnum(model.ConfigurationData.SelectedFlowPath);
                GCGasSource source = gcFromImport.Source(inletCon);
                // The gas is read from the channel that the imported source uses for this
                // connection.
                GasID gasId = source.Gas(source.GetChannel(inletCon));
                // A different carrier gas is only reported. The model's CarrierGas is left as it
                // is, and the import goes on.
                if(FlowEngine.UIWSGas(gasId) != model.ConfigurationData.CarrierGas)
                {
                    sb.AppendLine(
                        string.Format(
                            " - " + string.Format(
                                CFTResources.Imp_ChangedCarrierGas,
                                GasIds.Display(gasId),
                                FlowEngine.UIWSGas(model.ConfigurationData.CarrierGas))));
                }

                // LOad Oven TemperarureData
                model.OvenData.OvenMinTemperature = gcFromImport.OvenMinTemperature;
                // The upper limits are taken from the imported GC. The lower limit of the oven max
                // temperature comes from the current metadata supplier.
                model.OvenData.OvenMaxTemperature.Value = gcFromImport.OvenMaxTemperature;
                model.OvenData.MaxOvenRamps = gcFromImport.ThisGC.MaxOvenRamps;

                model.OvenData.LowerLimitOfOvenMaxTempFromMetadata = WSMetadata.Supplier.Current.Oven.MaximumTemperatureLimit.Minimum;
                model.OvenData.UpperLimitOfOvenMaxTempFromMetadata = gcFromImport.UltimateMaxOvenMaxTemperature();

                model.OvenData.OverrideColumnMaxTemp = gcFromImport.OvenParameters.OverideColumnMaxTemp;
                model.OvenData.OvenRampControl = gcFromImport.OvenParameters.Setpoints.Temperature;
                // A value of zero is taken as unset, so it is seeded with the upper limit from the
                // metadata read just above. A non-zero value is kept.
                if(model.OvenData.MinColumnsProgMaxTemp == 0)
                {
                    model.OvenData.MinColumnsProgMaxTemp = model.OvenData.UpperLimitOfOvenMaxTempFromMetadata;
                }

                sb.AppendLine(" - " + CFTResources.Imp_ImportedOven);

                // These outputs are filled by ImportPrimaryColumn in every branch. inExpectedPos
                // and the purged/unpurged result gate all the later imports for that branch.
                bool columnInExpectedPos;
                bool unpurgedConnection;
                int primaryColumn;
                // An unknown splitter type leaves the switch through the default case. That case
                // returns an empty report and imports no columns and no MSD data.
                switch(model.ConfigurationData.CFTSplitterType)
                {
                case CFTSplitterType.Passive2Way:
                    // Pre-column split: the analytical primary column is expected at position 1,
                    // behind a non-analytical restrictor at position 0, and the second analytical
                    // column at position 2.
                    if(model.ConfigurationData.SplitMode == Unpurged2WayMode.PreColumnSplit)
                    {
                        // With expectedPos 1, ImportPrimaryColumn imports only the column specs.
                        // The control mode and inlet flow are taken below from the position 0
                        // restrictor instead.
                        ImportPrimaryColumn(gc, gcFromImport, model, 1, false, importColumns, inletCon, sb, sbNotImported, out columnInExpectedPos, out unpurgedConnection, out primaryColumn);
                        int primaryRestrictor;
                        // Unlike the restrictor checks in the other branches, this position must
                        // hold an analytical column to be imported.
                        if(GetColumnAtFlowpathPosition(importColumns, 2, inletCon, out primaryRestrictor) && importColumns[primaryRestrictor].IsAnalytical())
                        {
                            SetColumnSpecs(gc, importColumns, primaryRestrictor, model.Restrictors[2], sb, model.Restrictors[2].Title);
                        }
                        else
                        {
                            sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[2].Title));
                            // -1 is the marker for "not imported" that the check further down
                            // tests.
                            primaryRestrictor = -1;
                        }
                        // ImportMSDData runs before any flow values are set, so the
                        // FlowSplitterSetupMode it assigns is already in place for the later
                        // branches that read it.
                        ImportMSDData(model, gcFromImport, sb, sbNotImported, intent);
                        // The position 0 restrictor is imported only when both analytical columns
                        // were found and the primary sat at position 1, as expected.
                        if(primaryColumn >= 0 && primaryRestrictor >= 0)
                        {
                            if(columnInExpectedPos)
                            {
                                int zeroColumn;
                                if(GetColumnAtFlowpathPosition(importColumns, 0, inletCon, out zeroColumn) && !importColumns[zeroColumn].IsAnalytical())
                                {
                                    SetColumnSpecs(gc, importColumns, zeroColumn, model.Restrictors[0], sb, model.Restrictors[0].Title);
                                    // The control mode is read from the imported GC for the same
                                    // column index used for the specs.
                                    SetControlMode(model.Restrictors[0], gcFromImport.GCColumns.GetColumnMode(zeroColumn));

                                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedControlMode, model.Restrictors[0].Title));
                                }
                                else
                                {
                                    sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[0].Title));
                                    zeroColumn = -1;
                                }

                                if(zeroColumn >= 0)
                                {
                                    // SetInletFlowOrPressure writes only the solved flow into
                                    // InletRestrictorFlow.
                                    SetInletFlowOrPressure(model.Restrictors[0], zeroColumn, gcFromImport);
                                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlowPressure, model.Restrictors[0].Title));
                                }
                                else
                                {
                                    sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_FlowNotImported, model.Restrictors[0].Title));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Post-column split: the analytical primary is expected at position 0, so
                        // ImportPrimaryColumn also imports its control mode and sets
                        // Restrictors[0].InletRestrictorFlow. The flow check below depends on that
                        // value.
                        ImportPrimaryColumn(gc, gcFromImport, model, 0, false, importColumns, inletCon, sb, sbNotImported, out columnInExpectedPos, out unpurgedConnection, out primaryColumn);

                        ImportMSDData(model, gcFromImport, sb, sbNotImported, intent);
                        if(primaryColumn >= 0)
                        {
                            if(columnInExpectedPos)
                            {
                                int oneColumn;
                                // Positions 1 and 2 here are the restrictors fed from the
                                // primary's outlet. Each must be non-analytical.
                                if(GetColumnAtFlowpathPosition(importColumns, 1, inletCon, out oneColumn) && !importColumns[oneColumn].IsAnalytical())
                                {
                                    SetColumnSpecs(gc, importColumns, oneColumn, model.Restrictors[1], sb, model.Restrictors[1].Title);
                                }
                                else
                                {
                                    sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[1].Title));
                                    oneColumn = -1;
                                }
                                int twoColumn;
                                if(GetColumnAtFlowpathPosition(importColumns, 2, inletCon, out twoColumn) && !importColumns[twoColumn].IsAnalytical())
                                {
                                    SetColumnSpecs(gc, importColumns, twoColumn, model.Restrictors[2], sb, model.Restrictors[2].Title);
                                }
                                else
                                {
                                    sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[2].Title));
                                    twoColumn = -1;
                                }

                                // Flows are taken only when the primary's outlet is a CFT device,
                                // which is the unpurged case this branch expects.
                                if(oneColumn >= 0 && twoColumn >= 0 && unpurgedConnection)
                                {
                                    Pneumatics pneumatic = GetCurrentPneumatcs(oneColumn, gcFromImport);
                                    // The flow through position 1 must be below the inlet flow to
                                    // be accepted. For example, with an inlet flow of 2.0, a
                                    // position 1 flow of 1.2 is imported, while 2.5 is reported as
                                    // not imported and the model keeps its values.
                                    if(pneumatic.Flow < model.Restrictors[0].InletRestrictorFlow.Value)
                                    {
                                        // The pressure at the restrictor's inlet becomes the node
                                        // pressure of the splitter.
                                        model.Restrictors[0].NodePressure.Value = pneumatic.Pin;
                                        model.Restrictors[1].FlowToDetector.Value = pneumatic.Flow;
                                        sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, model.Restrictors[1].Title));
                                    }
                                    else
                                    {
                                        sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_FlowNotImported, model.Restrictors[1].Title));
                                    }
                                }
                                else
                                {
                                    sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_FlowNotImported, model.Restrictors[1].Title));
                                }
                            }
                        }
                    }
                    break;
                case CFTSplitterType.Purged2Way:
                    // Purged splitters expect the primary at position 0 with no CFT device at its
                    // outlet. Otherwise ImportPrimaryColumn adds a wrong splitter type line, but
                    // the import still continues.
                    ImportPrimaryColumn(gc, gcFromImport, model, 0, true, importColumns, inletCon, sb, sbNotImported, out columnInExpectedPos, out unpurgedConnection, out primaryColumn);

                    ImportMSDData(model, gcFromImport, sb, sbNotImported, intent);
                    if(primaryColumn >= 0)
                    {
                        if(columnInExpectedPos)
                        {
                            int oneColumn;
                            // The control mode of the position 1 restrictor is imported only for a
                            // purged connection. Its specs are imported either way.
                            if(GetColumnAtFlowpathPosition(importColumns, 1, inletCon, out oneColumn) && !importColumns[oneColumn].IsAnalytical())
                            {
                                SetColumnSpecs(gc, importColumns, oneColumn, model.Restrictors[1], sb, model.Restrictors[1].Title);
                                if(!unpurgedConnection)
                                {
                                    SetControlMode(model.Restrictors[1], gcFromImport.GCColumns.GetColumnMode(oneColumn));
                                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedControlMode, model.Restrictors[1].Title));
                                }
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[1].Title));
                                oneColumn = -1;
                            }

                            int twoColumn;
                            if(GetColumnAtFlowpathPosition(importColumns, 2, inletCon, out twoColumn) && !importColumns[twoColumn].IsAnalytical())
                            {
                                SetColumnSpecs(gc, importColumns, twoColumn, model.Restrictors[2], sb, model.Restrictors[2].Title);
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[2].Title));
                                twoColumn = -1;
                            }
                            // Flows need both restrictors and a purged connection, since the
                            // makeup is derived from both outlet flows.
                            if(oneColumn >= 0 && twoColumn >= 0 && !unpurgedConnection)
                            {
                                Pneumatics oneColDA = GetCurrentPneumatcs(oneColumn, gcFromImport);
                                Pneumatics twoColDA = GetCurrentPneumatcs(twoColumn, gcFromImport);

                                model.Restrictors[0].NodePressure.Value = oneColDA.Pin;
                                // Makeup is the flow that leaves through both restrictors minus
                                // the flow that arrives from the primary. For example, 1.0 + 1.5 -
                                // 2.0 = 0.5.
                                model.Restrictors[0].MakeupFlow.Value = oneColDA.Flow + twoColDA.Flow - model.Restrictors[0].InletRestrictorFlow.Value;

                                // The mode set earlier by ImportMSDData decides where the position
                                // 1 flow is stored: in the MSD flow for constant split ratio, and
                                // in the restrictor's detector flow otherwise.
                                if(model.MSDData.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                                    model.MSDData.Flow.Value = oneColDA.Flow;
                                else
                                    model.Restrictors[1].FlowToDetector.Value = oneColDA.Flow;

                                sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, model.Restrictors[1].Title));
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_FlowNotImported, CFTResources.Restrictor));
                            }
                        }
                    }
                    break;
                case CFTSplitterType.TwoByTwo:
                    // The primary on the selected inlet is imported first. Import2x2Column then
                    // handles the second inlet, which is always searched on BACK_INLET.
                    ImportPrimaryColumn(gc, gcFromImport, model, 0, true, importColumns, inletCon, sb, sbNotImported, out columnInExpectedPos, out unpurgedConnection, out primaryColumn);

                    bool columnFound;
                    bool condition;
                    // columnFound and condition both come from the BACK_INLET search. The
                    // restrictor outputs are imported only when that column exists and its outlet
                    // matches the aux pressure source.
                    Import2x2Column(gc, gcFromImport, model, importColumns, sb, sbNotImported, out columnFound, out condition);

                    ImportMSDData(model, gcFromImport, sb, sbNotImported, intent);
                    if(primaryColumn >= 0)
                    {
                        if(columnInExpectedPos)
                        {
                            if(columnFound)
                            {
                                if(condition)
                                {
                                    // In a 2x2 layout the positions 1 and 2 restrictors map to the
                                    // two outputs of the first zone restrictor, not to separate
                                    // entries in Restrictors.
                                    RestrictorDataModel firstZoneRestrictor = model.Restrictors[0];
                                    int oneColumn;
                                    if(GetColumnAtFlowpathPosition(importColumns, 1, inletCon, out oneColumn) && !importColumns[oneColumn].IsAnalytical())
                                    {
                                        SetColumnSpecs(
                                            gc,
                                            importColumns,
                                            oneColumn,
                                            firstZoneRestrictor.Outputs[0],
                                            sb,
                                            firstZoneRestrictor.Outputs[0].Title);
                                        if(!unpurgedConnection)
                                        {
                                            SetControlMode(
                                                firstZoneRestrictor.Outputs[0],
                                                gcFromImport.GCColumns.GetColumnMode(oneColumn));
                                            sb.AppendLine(
                                                " - " + string.Format(
                                                    CFTResources.Imp_ImportedControlMode,
                                                    firstZoneRestrictor.Outputs[0].Title));
                                        }
                                    }
                                    else
                                    {
                                        sbNotImported.AppendLine(
                                            " - " + string.Format(
                                                CFTResources.Imp_ColumnNotImported,
                                                firstZoneRestrictor.Outputs[0].Title));
                                        oneColumn = -1;
                                    }

                                    int twoColumn;
                                    if(GetColumnAtFlowpathPosition(importColumns, 2, inletCon, out twoColumn) && !importColumns[twoColumn].IsAnalytical())
                                    {
                                        SetColumnSpecs(
                                            gc,
                                            importColumns,
                                            twoColumn,
                                            firstZoneRestrictor.Outputs[1],
                                            sb,
                                            firstZoneRestrictor.Outputs[1].Title);
                                    }
                                    else
                                    {
                                        sbNotImported.AppendLine(
                                            " - " + string.Format(
                                                CFTResources.Imp_ColumnNotImported,
                                                firstZoneRestrictor.Outputs[1].Title));
                                        twoColumn = -1;
                                    }
                                    // The outlet flows of both outputs are needed to derive the
                                    // makeup, and this applies only to a purged connection.
                                    if(oneColumn >= 0 && twoColumn >= 0 && !unpurgedConnection)
                                    {
                                        Pneumatics oneColDA = GetCurrentPneumatcs(oneColumn, gcFromImport);
                                        Pneumatics twoColDA = GetCurrentPneumatcs(twoColumn, gcFromImport);

                                        model.Restrictors[0].NodePressure.Value = oneColDA.Pin;
                                        // Both inlets feed the node, so both inlet flows are
                                        // subtracted. For example, outputs of 1.0 and 1.5 with
                                        // inlets of 0.8 and 0.4 give a makeup of 1.3.
                                        model.Restrictors[0].MakeupFlow.Value = oneColDA.Flow + twoColDA.Flow - model.Restrictors[0].InletRestrictorFlow.Value - model.Restrictors[0].TwoByTwoOtherInlet.InletRestrictorFlow.Value;

                                        // The same rule as in the other purged branches: constant
                                        // split ratio stores the flow on the MSD, and any other
                                        // mode stores it on output 0.
                                        if(model.MSDData.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                                            model.MSDData.Flow.Value = oneColDA.Flow;
                                        else
                                            firstZoneRestrictor.Outputs[0].FlowToDetector.Value = oneColDA.Flow;

                                        sb.AppendLine(
                                            " - " + string.Format(
                                                CFTResources.Imp_ImportedFlow,
                                                firstZoneRestrictor.Outputs[0].Title));
                                    }
                                    else
                                    {
                                        sbNotImported.AppendLine(
                                            " - " + string.Format(CFTResources.Imp_FlowNotImported, CFTResources.Restrictor));
                                    }
                                }
                            }
                        }
                    }
                    break;
                case CFTSplitterType.Purged3Way:
                    // Three-way purged layout: the primary is at position 0, and three
                    // non-analytical restrictors are at positions 1 to 3, all fed from the
                    // primary's outlet.
                    ImportPrimaryColumn(gc, gcFromImport, model, 0, true, importColumns, inletCon, sb, sbNotImported, out columnInExpectedPos, out unpurgedConnection, out primaryColumn);

                    ImportMSDData(model, gcFromImport, sb, sbNotImported, intent);
                    if(primaryColumn >= 0)
                    {
                        if(columnInExpectedPos)
                        {
                            int oneColumn;
                            if(GetColumnAtFlowpathPosition(importColumns, 1, inletCon, out oneColumn) && !importColumns[oneColumn].IsAnalytical())
                            {
                                SetColumnSpecs(gc, importColumns, oneColumn, model.Restrictors[1], sb, model.Restrictors[1].Title);
                                if(!unpurgedConnection)
                                {
                                    SetControlMode(model.Restrictors[1], gcFromImport.GCColumns.GetColumnMode(oneColumn));
                                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedControlMode, model.Restrictors[1].Title));
                                }
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[1].Title));
                                oneColumn = -1;
                            }

                            int twoColumn;
                            if(GetColumnAtFlowpathPosition(importColumns, 2, inletCon, out twoColumn) && !importColumns[twoColumn].IsAnalytical())
                            {
                                SetColumnSpecs(gc, importColumns, twoColumn, model.Restrictors[2], sb, model.Restrictors[2].Title);
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[2].Title));
                                twoColumn = -1;
                            }

                            int threeColumn;
                            // Position 3 is the third column whose inlet is the primary's outlet,
                            // in array order.
                            if(GetColumnAtFlowpathPosition(importColumns, 3, inletCon, out threeColumn) && !importColumns[threeColumn].IsAnalytical())
                            {
                                SetColumnSpecs(gc, importColumns, threeColumn, model.Restrictors[3], sb, model.Restrictors[3].Title);
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[3].Title));
                                threeColumn = -1;
                            }
                            // All three outlet flows must be known to balance the node, and the
                            // connection must be purged.
                            if(oneColumn >= 0 && twoColumn >= 0 && threeColumn >= 0 && !unpurgedConnection)
                            {
                                Pneumatics oneColDA = GetCurrentPneumatcs(oneColumn, gcFromImport);
                                Pneumatics twoColDA = GetCurrentPneumatcs(twoColumn, gcFromImport);
                                Pneumatics threeColDA = GetCurrentPneumatcs(threeColumn, gcFromImport);

                                model.Restrictors[0].NodePressure.Value = oneColDA.Pin;
                                // Makeup balances three outlets against one inlet. For example,
                                // 1.0 + 1.5 + 0.5 - 2.0 = 1.0.
                                model.Restrictors[0].MakeupFlow.Value = oneColDA.Flow + twoColDA.Flow + threeColDA.Flow - model.Restrictors[0].InletRestrictorFlow.Value;

                                if(model.MSDData.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                                    model.MSDData.Flow.Value = oneColDA.Flow;
                                else
                                    model.Restrictors[1].FlowToDetector.Value = oneColDA.Flow;

                                // The position 2 flow is always stored as a detector flow,
                                // whatever the MSD setup mode.
                                model.Restrictors[2].FlowToDetector.Value = twoColDA.Flow;

                                sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, model.Restrictors[1].Title));
                                sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, model.Restrictors[2].Title));
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_FlowNotImported, CFTResources.Restrictor));
                            }
                        }
                    }
                    break;

                case CFTSplitterType.DeansSwitch:

                    // Deans switch: position 1 is a non-analytical restrictor, and position 2 must
                    // be analytical.
                    ImportPrimaryColumn(gc, gcFromImport, model, 0, true, importColumns, inletCon, sb, sbNotImported, out columnInExpectedPos, out unpurgedConnection, out primaryColumn);

                    ImportMSDData(model, gcFromImport, sb, sbNotImported, intent);
                    if(primaryColumn >= 0)
                    {
                        if(columnInExpectedPos)
                        {
                            int oneColumn;
                            if(GetColumnAtFlowpathPosition(importColumns, 1, inletCon, out oneColumn) && !importColumns[oneColumn].IsAnalytical())
                            {
                                SetColumnSpecs(gc, importColumns, oneColumn, model.Restrictors[1], sb, model.Restrictors[1].Title);
                                if(!unpurgedConnection)
                                {
                                    SetControlMode(model.Restrictors[1], gcFromImport.GCColumns.GetColumnMode(oneColumn));
                                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedControlMode, model.Restrictors[1].Title));
                                }
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[1].Title));
                                oneColumn = -1;
                            }

                            int twoColumn;
                            // This check asks for an analytical column, unlike the restrictor
                            // checks in the other branches.
                            if(GetColumnAtFlowpathPosition(importColumns, 2, inletCon, out twoColumn) && importColumns[twoColumn].IsAnalytical())
                            {
                                SetColumnSpecs(gc, importColumns, twoColumn, model.Restrictors[2], sb, model.Restrictors[2].Title);
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, model.Restrictors[2].Title));
                                twoColumn = -1;
                            }

                            // Only the position 2 flow is imported. It does not depend on whether
                            // position 1 was found, and no makeup or node pressure is derived
                            // here.
                            if(twoColumn >= 0 && !unpurgedConnection)
                            {
                                Pneumatics twoColDA = GetCurrentPneumatcs(twoColumn, gcFromImport);

                                model.Restrictors[2].FlowToDetector.Value = twoColDA.Flow;

                                sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlow, model.Restrictors[2].Title));
                            }
                            else
                            {
                                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_FlowNotImported, model.Restrictors[2].Title));
                            }
                        }
                    }
                    break;
                default:
                    // Returning here skips both the InstallationLocation copy below and the report
                    // assembly, so the caller gets an empty report.
                    report = string.Empty;
                    return;
                }
            }
            // The installation location from the intent is applied after any successful branch,
            // whatever columns were found.
            if(intent != null)
            {
                model.ConfigurationData.InstallationLocation = intent.InstallationLocation;
            }
            // The layout is the description and imported lines, a newline, then the not-imported
            // lines. Trim removes the trailing newlines and, if nothing was skipped, the blank
            // tail.
            report = (sb + Environment.NewLine + sbNotImported).Trim();
        }

        /// <summary>
        /// Finds the analytical primary column reachable from inletCon and imports its specs into
        /// Restrictors[expectedPos]. All three outputs are always assigned: the index is -1 and
        /// both flags are false when nothing is found.
        /// </summary>
        private static void ImportPrimaryColumn(
            GasChromatograph theGC,
            GasChromatograph otherGC,
            SplitterFlowDataModel model,
            int expectedPos,
            bool expectsPurged,
            GC_ColumnInfo[] importColumns,
            PneumaticConnectionEnum inletCon,
            StringBuilder sb,
            StringBuilder sbNotImported,
            out bool inExpectedPos,
            out bool isUnpurgedConnection,
            out int primaryColumnIndex)
        {
            // PrimaryColumnIndex reports the actual position of the column it finds (0 or 1).
            // inExpectedPos tells whether that equals expectedPos.
            primaryColumnIndex = PrimaryColumnIndex(importColumns, inletCon, expectedPos, out inExpectedPos);

            isUnpurgedConnection = false;
            // The title is read before the search result is checked, so Restrictors[expectedPos]
            // must exist even when no column is found.
            string title = model.Restrictors[expectedPos].Title;
            if(primaryColumnIndex == -1)
            {
                sbNotImported.AppendLine(" - " + String.Format(CFTResources.Imp_ColumnNotImported, title));
            }
            else
            {
                // At position 0, a CFT device on the primary's outlet marks an unpurged
                // connection. At any other position, the primary's inlet is checked instead.
                isUnpurgedConnection = expectedPos == 0 ? GCColumn.IsCFTDevice(importColumns[primaryColumnIndex].OutletConnection) : 
                    GCColumn.IsCFTDevice(importColumns[primaryColumnIndex].InletConnection);
                // expectsPurged equal to isUnpurgedConnection means the layout contradicts the
                // splitter type. For example, a purged type with a CFT device at the outlet gives
                // true == true. This adds only a report line, and the import goes on.
                if(expectsPurged == isUnpurgedConnection)
                {
                    sbNotImported.AppendLine(" - " + String.Format(CFTResources.Imp_WrongSplitterType, expectsPurged ? u18N.PURGED_SPLITTER : u18N.UNPURGED_SPLITTER));
                }
                if(!inExpectedPos)
                {
                    sbNotImported.AppendLine(" - " + String.Format(CFTResources.Imp_ColumnUnexpectedPos, title));
                }
                SetColumnSpecs(
                    theGC,
                    importColumns,
                    primaryColumnIndex,
                    model.Restrictors[expectedPos],
                    sb,
                    title);
                // The control mode and inlet flow are taken only for a primary found directly on
                // the inlet. A primary behind a restrictor gets them from the position 0
                // restrictor in the calling branch.
                if(expectedPos == 0 && inExpectedPos)
                {
                    SetControlMode(model.Restrictors[expectedPos], otherGC.GCColumns.GetColumnMode(primaryColumnIndex));
                    SetInletFlowOrPressure(model.Restrictors[expectedPos], primaryColumnIndex, otherGC);
                    
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedControlMode, title));
                    sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlowPressure, title));
                }
            }
        }

        /// <summary>
        /// Imports the column on BACK_INLET into the restrictor that the first zone pairs as its
        /// other inlet, for the 2x2 splitter. canContinue tells the caller whether that column's
        /// outlet is the configured aux pressure source.
        /// </summary>
        private static void Import2x2Column(
            GasChromatograph theGC,
            GasChromatograph otherGC,
            SplitterFlowDataModel model,
            GC_ColumnInfo[] importColumns,
            StringBuilder sb,
            StringBuilder sbNotImported,
            out bool columnFound,
            out bool canContinue)
        {
            // TwoByTwoOtherInlet links the first zone to its second inlet restrictor. Its index in
            // Restrictors picks the restrictor that receives the imported specs.
            RestrictorDataModel other = model.Restrictors[0].TwoByTwoOtherInlet;
            int zone = model.Restrictors.IndexOf(other);
            const PneumaticConnectionEnum inletCon = PneumaticConnectionEnum.BACK_INLET;

            int columnIndex = -1;
            // Only the first column on BACK_INLET, in array order, is used. There is no check on
            // whether it is analytical.
            for(int i = 0; i < importColumns.Length; i++)
            {
                if(importColumns[i].InletConnection == inletCon)
                {
                    columnIndex = i;
                    break;
                }
            }

            if(columnIndex == -1)
            {
                columnFound = false;
                canContinue = false;
                sbNotImported.AppendLine(" - " + string.Format(CFTResources.Imp_ColumnNotImported, other.Title));
            }
            else
            {
                SetColumnSpecs(theGC, importColumns, columnIndex, model.Restrictors[zone], sb, other.Title);
                SetControlMode(model.Restrictors[zone], otherGC.GCColumns.GetColumnMode(columnIndex));
                SetInletFlowOrPressure(model.Restrictors[zone], columnIndex, otherGC);

                sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedControlMode, other.Title));
                sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedFlowPressure, other.Title));
                // The later flow import for the first zone runs only when the column's outlet
                // connection equals the type of the configured aux pressure source.
                canContinue = importColumns[columnIndex].OutletConnection == model.ConfigurationData.AuxPressureSource.Type;
                columnFound = true;
            }
        }

        /// <summary>
        /// Sets the MSD flow splitter mode, type, pump and transfer line limits from the intent,
        /// then looks for a transfer line temperature in the imported GC. Exactly one success or
        /// not-found line is written unless no MSD is selected.
        /// </summary>
        private static void ImportMSDData(SplitterFlowDataModel model, GasChromatograph otherGC, StringBuilder sb, StringBuilder sbNotImported, PersistenceIntent intent)
        {
            // Without a selected MSD nothing is changed and nothing is reported.
            if(!model.ConfigurationData.HasMSDSelected)
                return;

            //Import MSD with matching conditions as intent
            if(intent != null && intent.HasMSDSelected)
            {
                // The intent's splitter mode is kept only when detector 1 is an MSD. Otherwise,
                // and whenever there is no intent with an MSD, the mode is forced to Legacy.
                if(model.ConfigurationData.SelectedDetector1Info.DetectorType == DetectorSelectionType.MSD)
                    model.MSDData.FlowSplitterSetupMode = intent.MSDFlowSplitterSetupMode;
                else    //If the configuration doesn't have an MSD on the front.  Lock to legacy.
                    model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;

                // The intent's type is matched against the available list by Type. A missing or
                // null type falls back to the first entry in the list.
                model.MSDData.SelectedMSDType = model.MSDData.MSDTypeList.FirstOrDefault(info => info.Type == intent.MSDTypeInfo?.Type) ?? model.MSDData.MSDTypeList[0];
                model.MSDData.SelectedMSDVacuumPumpType = model.MSDData.MSDVacuumPumpTypeList.FirstOrDefault(info => info.Type == intent.MSDVacuumPumpTypeInfo?.Type) ?? model.MSDData.MSDVacuumPumpTypeList[0];

                // Transfer line limits and the advanced settings flag are copied from the intent
                // as they are.
                model.MSDData.MaxTemperature.Value = intent.MSDTransferLineMaxTemp;
                model.MSDData.MinTemperature.Value = intent.MSDTransferLineMinTemp;
                model.MSDData.DisplayAdvancedSettings = intent.MSDTransferLineDisplayAdvancedSettings;
            }
            else
            {
                model.MSDData.FlowSplitterSetupMode = FlowSplitterSetupMode.Legacy;
            }

            // A GC with separate MSD zones is read only through its MSD method. The aux heaters
            // are checked only on GCs without separate MSD zones.
            if(otherGC.ThisGC.SupportsSeparateMSDZones())
            {
                // The temperature is taken only when the MSD is configured for this GC and the
                // transfer line has an initial value. Any null link in the chain falls through to
                // the not-found line.
                if(otherGC.MSD?.FixedConfiguration?.MSD?.ConfiguredForGC == true &&
                    otherGC.MSD.MSDMethod?.TransferLine?.InitialValue != null)
                {
                    model.MSDData.Temperature.Value = otherGC.MSD.MSDMethod.TransferLine.InitialValue;
                    sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                    return;
                }
            }
            else if(otherGC.AuxHeaters != null)
            {
                // The first aux heater of type MSD_TRANSFER_LINE with an initial temperature wins.
                // Null heaters and heaters without a setpoint are skipped.
                for(int i = 0; i < otherGC.AuxHeaters.Length; i++)
                {
                    if(otherGC.AuxHeaters[i]?.HeaterType == PositionID.MSD_TRANSFER_LINE &&
                        otherGC.AuxHeaters[i].MethodAuxT?.Temperature?.InitialValue != null)
                    {
                        model.MSDData.Temperature.Value = otherGC.AuxHeaters[i].MethodAuxT.Temperature.InitialValue;
                        sb.AppendLine(" - " + CFTResources.Imp_ImportedMSDTemp);
                        return;
                    }
                }
            }

            // This line is reached only when no temperature was found on either path.
            sbNotImported.AppendLine(" - " + CFTResources.Imp_MSDNotFound);
        }

        /// <summary>
        /// Returns the index of the first analytical column reached from inletCon, either directly
        /// on the inlet (position 0) or one step downstream (position 1), or -1.
        /// </summary>
        private static int PrimaryColumnIndex(
            GC_ColumnInfo[] columns,
            PneumaticConnectionEnum inletCon,
            int expectedPos,
            out bool inExpectedPos)
        {
            inExpectedPos = false;
            // Columns on the inlet are tried in array order, and the first analytical one returns
            // at once.
            foreach(GC_ColumnInfo col in columns.Where(col => col.InletConnection == inletCon))
            {
                if(col.IsAnalytical())
                {
                    inExpectedPos = expectedPos == 0;
                    return Array.IndexOf(columns, col);
                }
                // A non-analytical inlet column is followed to the columns whose inlet is its
                // outlet. Only the first such column is examined.
                foreach(GC_ColumnInfo secCol in columns.Where(secCol =>
                    secCol.InletConnection == col.OutletConnection))
                {
                    if(secCol.IsAnalytical())
                    {
                        inExpectedPos = expectedPos == 1;
                        return Array.IndexOf(columns, secCol);
                    }
                    // If the first downstream column is not analytical, the search stops with -1
                    // and no later inlet column is tried. If the inlet column has no downstream
                    // column, the outer loop moves to the next inlet column.
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Finds a column by flowpath position: 0 is the first column on inletCon, and n &gt; 0 is
        /// the n-th column, in array order, whose inlet is that column's outlet. So positions 1 to
        /// 3 are siblings fed from one node, not a chain.
        /// </summary>
        private static bool GetColumnAtFlowpathPosition(
            GC_ColumnInfo[] columns,
            int position,
            PneumaticConnectionEnum inletCon,
            out int colIndex)
        {
            foreach(GC_ColumnInfo col in columns.Where(col => col.InletConnection == inletCon))
            {
                // Position 0 always resolves to the first column on the inlet, when there is one.
                if(position == 0)
                {
                    colIndex = Array.IndexOf(columns, col);
                    return true;
                }
                // A column ending at NONE or FRONT_DETECTOR has nothing behind it, so positions
                // above 0 fail at once.
                if(col.OutletConnection == PneumaticConnectionEnum.NONE ||
                   col.OutletConnection == PneumaticConnectionEnum.FRONT_DETECTOR)
                                    {
                    colIndex = -1;
                    return false;
                }
                // For example, position 3 gives depth 2, so the third column fed from the node is
                // returned.
                int depth = (position - 1);
                foreach(GC_ColumnInfo sec in columns.Where(sec =>
                    sec.InletConnection == col.OutletConnection))
                {
                    if(depth == 0)
                    {
                        colIndex = Array.IndexOf(columns, sec);
                        return true;
                    }
                    depth--;
                }
            }
            // This is reached when no inlet column exists, or when every inlet column has fewer
            // downstream columns than the position asks for.
            colIndex = -1;
            return false;
        }

        /// <summary>
        /// Solves the column's pneumatics at time zero in the imported GC and stores only the
        /// resulting flow as the restrictor's inlet flow.
        /// </summary>
        private static void SetInletFlowOrPressure(
            RestrictorDataModel col,
            int columnIndex,
            GasChromatograph otherGC)
        {
            Pneumatics copiedPneumatics = GetCurrentPneumatcs(columnIndex, otherGC);
            col.InletRestrictorFlow.Value = copiedPneumatics.Flow;
        }

        /// <summary>
        /// Solves a column's pressure and flow at time zero from its initial ramp setpoint. The
        /// flow or pressure form is chosen by the column's control mode in the imported GC.
        /// </summary>
        private static Pneumatics GetCurrentPneumatcs(int columnIndex, GasChromatograph otherGC)
        {
            // The source is found from the inlet connection of the imported GC's own column
            // configuration at this index.
            PneumaticConnectionEnum otherInletConn = otherGC.GCColumns.ColumnConfiguration[columnIndex].InletConnection;
            GCGasSource source = otherGC.Source(otherInletConn);
            if(source is GCPcmInlet && source.GetChannel(otherInletConn) == 0)
            {
                // Special Case: For PCM inlets, the initial Channel A mode can not be manually changed by the user.
                // Upon creation, the channel mode is based off of the current flowpath configuration selection.
                // Thus on import when the config is constant flow, the channel A mode must be changed to constant pressure
                // otherwise the PCM will always be set to constant flow and pressure can not be calculated.
                otherGC.ContextualMethod.method.GC.PCM[source.Id].ChannelA.Setpoints.Mode = PressureControlModeID.FORWARD_PRESSURE;
            }

            // GetRamp fills this through ref, so its starting value is only a placeholder.
            ColumnFlowModeEnum otherColumnControlMode = default(ColumnFlowModeEnum);

            RampControl otherRamp = otherGC.GCColumns.GetRamp(columnIndex, ref otherColumnControlMode);
            // For a flow-controlled column, the initial ramp value is passed as the independent
            // variable with 'F'. Otherwise it is passed with 'P', and the other quantity is
            // solved.
            Pneumatics copiedPneumatics = Utility.IsFlowControl(otherColumnControlMode)
                                              ? otherGC.GCColumns.GetPneumatics(
                                                  columnIndex,
                                                  atTime: 0.0,
                                                  independentVariable: otherRamp.InitialValue,
                                                  whichVariable: 'F')
                                              : otherGC.GCColumns.GetPneumatics(
                                                  columnIndex,
                                                  atTime: 0.0,
                                                  independentVariable: otherRamp.InitialValue,
                                                  whichVariable: 'P');
            return copiedPneumatics;
        }

        /// <summary>
        /// Velocity-based modes are stored as ConstantFlow, and a warning is added under the key
        /// "ColumnControlMode". Every other mode is passed through as it is.
        /// </summary>
        private static void SetControlMode(RestrictorDataModel col, ColumnFlowModeEnum mode)
        {
            if(mode == ColumnFlowModeEnum.VelocityProg || mode == ColumnFlowModeEnum.LinearVelocity)
            {
                mode = ColumnFlowModeEnum.ConstantFlow;
                col.AddOnlyWarning("ColumnControlMode", CFTResources.WarningForRampedMode);
            }
            col.SetColumnControlMode(mode);
        }

        /// <summary>
        /// Builds a ColumnEx through the current method's GasChromatograph from an imported column
        /// entry, flattens its segments and assigns it to the restrictor model.
        /// </summary>
        private static void SetColumnSpecs(
            GasChromatograph gc,
            GC_ColumnInfo[] importColumns,
            int index,
            RestrictorDataModel rdm,
            StringBuilder sb,
            string name)
        {
            ColumnEx mainDBColumnEx = gc.GCColumns.MakeColumnEx(importColumns[index]);
            // Segments are flattened before the column is handed to the model. The restrictor's
            // IsColumn flag picks which length the extra segments extend.
            CleanupColumnSegments(mainDBColumnEx, rdm.IsColumn);
            // The success line is written before SetDBColumn runs.
            sb.AppendLine(" - " + string.Format(CFTResources.Imp_ImportedColumnSpecs, name));
            rdm.SetDBColumn(mainDBColumnEx);
        }

        /// <summary>
        ///     Flattens the <see cref="ColumnEx.AuxSegments"/> of a composite column. When all segments with a length share the
        ///     diameter and film thickness of the column, their total length is added to the column length.</summary>
        /// <param name="dbColumnEx"> The <see cref="ColumnEx"/> </param>
        /// <param name="isColumn"> Indicates whether the actual length is extended instead of the nominal length </param>
        /// <returns>The <see cref="ColumnEx.IsComposite"/> flag after the cleanup</returns>
        private static bool CleanupColumnSegments(ColumnEx dbColumnEx, bool isColumn)
        {
            // Only composite columns with more than one aux segment are changed. All other columns
            // return their IsComposite flag unchanged.
            if(dbColumnEx.IsComposite && dbColumnEx.AuxSegments?.Length > 1)
            {
                double diameter = dbColumnEx.NominalDiameter;
                double filmThickness = dbColumnEx.FilmThickness;
                bool isSameDiameter = true;
                bool isSameFilmThickness = true;
                double total = 0;
                for(int i = 0; i < dbColumnEx.AuxSegments.Length; i++)
                {
                    // Segments with zero nominal length are ignored for both the total and the
                    // match checks.
                    if(dbColumnEx.AuxSegments[i].NominalLength != 0)
                    {
                        total += dbColumnEx.AuxSegments[i].NominalLength;

                        // The first mismatch ends the loop, so the partial total is never used.
                        if(dbColumnEx.AuxSegments[i].NominalDiameter != diameter)
                        {
                            isSameDiameter = false;
                            break;
                        }
                        if(dbColumnEx.AuxSegments[i].FilmThickness != filmThickness)
                        {
                            isSameFilmThickness = false;
                            break;
                        }
                    }
                }

                // IsComposite is cleared whether or not the segments matched. When they differ,
                // the column is left as a plain column with its own length.
                dbColumnEx.IsComposite = false;
                if(isSameDiameter && isSameFilmThickness)
                {
                    if(!isColumn)
                    {
                        // The nominal length is built from the actual length. For example, an
                        // actual length of 30 with matching segments of 5 and 10 gives a nominal
                        // length of 45 and LENGTH_ONLY calibration.
                        dbColumnEx.NominalLength = dbColumnEx.ActualLength + total;
                        dbColumnEx.CalibrationMode = Agilent.Analytical.ColumnDB.CalibrationModeID.LENGTH_ONLY;
                    }
                    else
                    {
                        // For a real column the segments extend the actual length itself. The same
                        // example gives 30 + 15 = 45.
                        dbColumnEx.ActualLength += total;
                    }
                }
            }
            // This is false whenever the flattening branch ran, and it is the input flag
            // otherwise.
            return dbColumnEx.IsComposite;
        }
        #endregion
    }
}
