/*
 * Maps help topics to page names and opens them from an HTML help tree on disk, choosing a folder
 * per model. ShowHelp converts the topic through HelpInfo.ConvertTopic using the GCType. It then
 * calls HelpInfo.ShowHtmlHelp with the converted page, a relative folder from BaseName and a fixed
 * root directory. The topic fields have the same names and page values as CHMHelpInfo's, so a
 * caller can name one topic for either help form. IsHtmlHelpWanted is a separate check, based on
 * model, UI language and a configuration setting, that nothing here calls.
 */
namespace Agilent.Analytical.GC7890
{
    using System.Globalization;

    public class HTMLHelpInfo
    {
        /// <summary>
        /// Root passed as the last argument of ShowHtmlHelp. It is a compile-time constant, so
        /// moving the help install means changing this value and rebuilding.
        /// </summary>
        private const string baseDir = "C:\\OpenLABHelp";
        /// <summary>
        /// Default folder, relative to the root, returned for any model that BaseName's switch does
        /// not name. Each doubled backslash is a C# escape for one path separator, so the runtime
        /// value has a single backslash between parts.
        /// </summary>
        private const string baseName = "mergedProjects\\GCHelp\\mergedProjects\\78xxGC";
        private const string baseName9K = "mergedProjects\\GCHelp\\mergedProjects\\9000gc";
        private const string baseName6890 = "mergedProjects\\GCHelp\\mergedProjects\\6890gc";
        private const string baseName6850 = "mergedProjects\\GCHelp\\mergedProjects\\6850gc";
        /// <summary>
        /// Shared folder for MODEL_NEXUS_A, MODEL_NEXUS_E and MODEL_TITAN. Unlike the compiled-help
        /// prefixes, these folder names have no trailing hyphen.
        /// </summary>
        private const string baseNameNX = "mergedProjects\\GCHelp\\mergedProjects\\88xxGC";
        private const string fileExt = ".htm";
        /// <summary>
        /// As in CHMHelpInfo, several topics share a page, for example "Status.htm" and
        /// "Acquisition.htm". Changing one field does not move the other topics that share its
        /// value.
        /// </summary>
        public static readonly string InstrumentStatus = "Status.htm";
        public static readonly string Dashboard = "Dashboard.htm";
        public static readonly string Configuration = "Cfg_ConfigInstr.htm";
        public static readonly string ConfigurationGetCurrent = "ConfigConnection.htm";
        public static readonly string ResourceConservation = "Cfg_ResourceCons.htm";
        public static readonly string FeatureSelection = "Cfg_FeatureSelection.htm";
        public static readonly string AutoConfig = "Cfg_InstAutoConfig.htm";
        public static readonly string ConfigurationDownloadCurrent = "Acquisition.htm";
        public static readonly string ConfigurationValvesAux = "Cfg_ConfigOnline.htm";
        public static readonly string ConfigurationMaintenance = "Acquisition.htm";
        public static readonly string ConfigurationColumnWizard = "Acquisition.htm";
        public static readonly string ConfigurationAdjustNpdBead = "NPD_NitrogenPhosphorusDet.htm";
        public static readonly string ConfigurationConnection = "ConfigConnection.htm";
        public static readonly string ConfigurationMiscellaneous = "ConfigMiscellaneous.htm";
        public static readonly string ConfigurationModules = "ConfigModules.htm";
        public static readonly string ConfigurationColumns = "Cfg_ConfigColumns.htm";
        public static readonly string ConfigurationALS = "Config_InjectorParameters.htm";
        public static readonly string StatusOverview = "Status.htm";
        public static readonly string StatusDownloadMethod = "Status.htm";
        public static readonly string StatusEditParameters = "Status.htm";
        public static readonly string StatusSetupActuals = "task_setupactuals.htm";
        public static readonly string StatusPlot = "Graphical_Plots.htm";
        public static readonly string MethodEditorOverview = "Acquisition.htm";
        public static readonly string MethodEditorInjector = "inj_injector.htm";
        public static readonly string MethodEditorTray = "inj_Tray.htm";
        public static readonly string MethodEditorValves = "Valve_Valves.htm";
        public static readonly string MethodEditorCoolOnColumn = "COC_CoolOnColumnInlet.htm";
        public static readonly string MethodEditorMultiMode = "MMI_Inlet.htm";
        public static readonly string MethodEditorPurgedPacked = "PP_PurgedPackedInlet.htm";
        public static readonly string MethodEditorPcm = "PCM_PressureControlModule.htm";
        public static readonly string MethodEditorPtv = "ptv_ptvinlet.htm";
        public static readonly string MethodEditorSplitSplitless = "ssl_SplitSplitlessInlet.htm";
        public static readonly string MethodEditorVolatilesInterface = "VI_VolatilesInterface.htm";
        public static readonly string MethodEditorColumn = "col_Columns.htm";
        public static readonly string MethodEditorOven = "Oven.htm";
        public static readonly string MethodEditorHeater = "oven_Heater.htm";
        public static readonly string MethodEditorLTM = "oven_LTM.htm";
        public static readonly string MethodEditorAib = "AIB_SingleChannel.htm";
        public static readonly string MethodEditorFid = "FID_FlameIonizationDet.htm";
        public static readonly string MethodEditorFpd = "FPD_FlamePhotometricDet.htm";
        public static readonly string MethodEditorFpdPlus = "FPDP_FlamePhotometricDetPlus.htm";
        public static readonly string MethodEditorNpd = "NPD_NitrogenPhosphorusDet.htm";
        public static readonly string MethodEditorTcd = "TCD_ThermalConductivityDet.htm";
        public static readonly string MethodEditorUecd = "uECD_MicroElectronCaptureDet.htm";
        public static readonly string MethodEditorEcd = "ECD.htm";
        public static readonly string MethodEditorSignals = "Signals.htm";
        public static readonly string MethodEditorAuxTemps = "Aux_TempParameters.htm";
        public static readonly string MethodEditorAuxPressures = "Aux_PressParameters.htm";
        public static readonly string MethodEditorRunTimeEvents = "Runtime_Events.htm";
        public static readonly string MethodEditorOptions = "Acquisition.htm";
        public static readonly string MethodEditorMethodListing = "Acquisition.htm";
        public static readonly string MethodEditorPTVSmallZoneCryo = "PTV_PtvInlet.htm";
        public static readonly string MethodEditorCounters = "count_DiagCounters.htm";
        public static readonly string MethodEditorChartStatus = "Acquisition.htm";
        public static readonly string MethodEditorReadiness = "Readiness.htm";
        public static readonly string MethodEditorNcd = "XCD_SCD_NCD_Detectors.htm";
        public static readonly string MethodEditorScd = "XCD_SCD_NCD_Detectors.htm";
        public static readonly string MethodEditorGuardChip = "guard-chip.htm";
        public static readonly string MethodEditorBlankRunAnalysis = "BlankRunSetpoints.htm";
        public static readonly string MethodEditorChromatographicAttributes = "DetectorEval_SetupRun.htm";
        public static readonly string MethodEditorGasifier = "Gasifier.htm";
        public static readonly string MethodEditorPeakEvaluation = "PeakEvaluation.htm";
        public static readonly string MethodEditorSelector = "selector-method.htm";
        public static readonly string MethodEditorPeakEvaluationSetupPlugin = "peakEval_ManageRefCgms.htm";
        public static readonly string DBcolCat = "Column_Catalog.htm";
        public static readonly string DBcolInv = "Cfg_LocalColInventory.htm";
        public static readonly string DBcolAddNewCat = "Cfg_AddNewColModelToCat.htm";
        public static readonly string DBcolAddNewInv = "Cfg_AddColToInventory.htm";
        public static readonly string DBcolEditInstalled = "Cfg_EditInstalledColProps.htm";
        public static readonly string DBcolCalibrate = "Cfg_CalibColumns.htm";
        public static readonly string DBlinerCat = "Cfg_LinerCatalog.htm";
        public static readonly string DBlinerInv = "Cfg_LinerInventory.htm";
        public static readonly string DBlinerAddNewCat = "Cfg_AddLinerToCat.htm";
        public static readonly string DBlinerAddnewInv = "Cfg_AddLinerToInventory.htm";
        public static readonly string DBsyringeCat = "Cfg_SyringeDatabase.htm";
        public static readonly string DBsyringeInv = "Cfg_SyringeInventory.htm";
        public static readonly string DBsyringeAddNewCat = "Cfg_AddSyringeToCatalog.htm";
        public static readonly string DBsyringeAddnewInv = "Cfg_AddSyringeToInventory.htm";
        public static readonly string EMFCounters = "EMF.htm";
        public static readonly string EMFActions = "EMF_MaintActions.htm";
        public static readonly string EMFOptions = "EMF_DisplayOptions.htm";
        public static readonly string EMFUserDefined = "EMF_AddNewUserEMF.htm";
        public static readonly string EMFLog = "EMF_MaintLog.htm";
        public static readonly string EMFPrint = "EMF_Print.htm";
        public static readonly string EMFinfo = "EMF_Info.htm";
        public static readonly string EMFVentMethod = "EMF_VentMethod.htm";
        public static readonly string EMFCustomReset = "EMF_CustomEMFReset.htm";
        public static readonly string EMFNotes = "EMF_PrintingNotes.htm";
        public static readonly string ErrorMessages = "Acquisition.htm";
        public static readonly string MethodResolution = "methres_LoadingMethods.htm";
        public static readonly string MethodResolutionStart = "methres_Start.htm";
        public static readonly string MethodResolutionFlowPath = "methres_FlowPath.htm";
        public static readonly string MethodResolutionColumns = "methres_Consumables.htm";
        public static readonly string MethodResolutionEditor = "methres_MethEdit.htm";
        public static readonly string MethodResolutionReport = "methres_Report.htm";
        public static readonly string HelpVersion = "HelpVersion.htm";
        public static readonly string ForbidMethodChanges = "Forbid_Method_Edits.htm";
        public static readonly string ForbidConfigChanges = "Forbid_Config_Edits.htm";
        public static readonly string LVIMethodHelp = "MMI_LVIMethodHelp.htm";
        public static readonly string SolvElimCalcWizard = "MMI_SolventElimCalcWizard.htm";
        public static readonly string GatherLogs9K = "MaintAction_Diagnostic_Report.htm";
        public static readonly string GatherLogsData9K = "MaintAction_New_Diagnostic_Report.htm";
        public static readonly string BrowserInterface = "bui-interface.htm";

        /// <summary>
        /// Follows the same flow as CHMHelpInfo.ShowHelp, but no extension is passed. The root
        /// directory takes that argument's place, and the page names already end in ".htm".
        /// </summary>
        public static void ShowHelp(string topic, GCType gcType)
        {
            // The conversion uses the model, so a topic may resolve to a different page per model,
            // and only the converted string is passed on.
            string newTopic = HelpInfo.ConvertTopic(gcType, topic);
            // Arguments go in the order page, folder, root. For MODEL_6890 and MethodEditorOven,
            // the call gets the converted form of "Oven.htm", the folder ending in "6890gc" (with
            // single backslashes at run time) and the root directory.
            HelpInfo.ShowHtmlHelp(newTopic, BaseName(gcType), baseDir);
        }

        /// <summary>
        /// Picks the folder under the root for a model. The switch matches CHMHelpInfo.BaseName
        /// case for case, so both help forms group the models the same way, and its default means
        /// no GCType fails. For example, MODEL_9000 gives the folder ending in "9000gc", and an
        /// unlisted model gives the one ending in "78xxGC".
        /// </summary>
        public static string BaseName(GCType gcType)
        {
            switch (gcType)
            {
                case GCType.MODEL_9000:
                    return baseName9K;
                case GCType.MODEL_6890:
                    return baseName6890;
                case GCType.MODEL_6850:
                    return baseName6850;
                case GCType.MODEL_NEXUS_A:
                case GCType.MODEL_NEXUS_E:
                case GCType.MODEL_TITAN:
                    return baseNameNX;
                default:
                    return baseName;
            }
        }

        /// <summary>
        /// Can return false only for a 68xx model under one of four UI languages, and even then
        /// only when the configuration setting is false.
        /// </summary>
        public static bool IsHtmlHelpWanted(GCType gcType)
        {
            // Gates on the 68xx model family through Identity.IsGCModelNumber. Any model that does
            // not match skips straight to true, whatever the language.
            if (Identity.IsGCModelNumber(GCType.MODEL_68xx, gcType))
            {
                // CurrentUICulture is the user-interface language, not the formatting culture.
                // TwoLetterISOLanguageName drops the region, so "ja-JP" gives "ja", and both
                // "zh-CN" and "zh-TW" give "zh".
                string language = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                // The == comparison is exact and case-sensitive, which matches because
                // TwoLetterISOLanguageName returns lowercase codes. Any other language, such as
                // "en", leaves this block and returns true.
                if ((language == "ja") || (language == "pt") || (language == "ru") || (language == "zh"))
                {
                    // Here the answer comes from the "Want68xxHtmlHelp" setting, read as a bool
                    // with false passed as its default. For example, a 68xx model with UI culture
                    // "ru-RU" returns whatever this setting yields.
                    return Utility.GetConfigSetting<bool>("Want68xxHtmlHelp", false);
                }
            }
            // Reached for every model outside the 68xx family and for 68xx models under any other
            // language.
            return true;
        }
    }
}
