namespace Agilent.Analytical.GC7890.Driver
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum ControlResponseItemType
    {

        /// <remarks/>
        Unknown,

        /// <remarks/>
        GetConfig,

        /// <remarks/>
        GetMethod,

        /// <remarks/>
        MRWGetMethod,

        /// <remarks/>
        GetLog,

        /// <remarks/>
        DownloadMethod,

        /// <remarks/>
        GetStatus,

        /// <remarks/>
        SetBackupData,

        /// <remarks/>
        SetImportedEMFData,

        /// <remarks/>
        GetEMFStatus,

        /// <remarks/>
        GetEMF,

        /// <remarks/>
        GetPrimaryEMFBackupData,

        /// <remarks/>
        GetEMFMetaData,

        /// <remarks/>
        GetSavedEMFStatus,

        /// <remarks/>
        ResetEMF,

        /// <remarks/>
        SetDefaultThreshold,

        /// <remarks/>
        SetEMFWarningThreshold,

        /// <remarks/>
        SetEMFErrorThreshold,

        /// <remarks/>
        AddUserDefinedEMF,

        /// <remarks/>
        RemoveUserDefinedEMF,

        /// <remarks/>
        GetLinerInfo,

        /// <remarks/>
        GetGCTimeZone,

        /// <remarks/>
        HasOwnership,

        /// <remarks/>
        GetCPLabels,

        /// <remarks/>
        GetMetadata,

        /// <remarks/>
        GetHWInt,

        /// <remarks/>
        GetHWDbl,

        /// <remarks/>
        GetHWText,

        /// <remarks/>
        DoColumnCalibration,

        /// <remarks/>
        LockColumn,

        /// <remarks/>
        SetLiner,

        /// <remarks/>
        SetSyringe,

        /// <remarks/>
        GetConsumablesInfo,

        /// <remarks/>
        DoNPDAdjust,

        /// <remarks/>
        GetH2SensorReportInfo,

        /// <remarks/>
        SetH2SensorInformation,

        /// <remarks/>
        GetDriverStates,

        /// <remarks/>
        ValidateSequenceResults,

        /// <remarks/>
        IsFeatureSupported,

        /// <remarks/>
        GetHealthReport,

        /// <remarks/>
        GetEvalReportList,

        /// <remarks/>
        GetEvalReport,

        /// <remarks/>
        GetDiagnosticLogsInfo,

        /// <remarks/>
        StageDiagnosticLog,

        /// <remarks/>
        UnstageDiagnosticLog,

        /// <remarks/>
        SetGuardChipInfo,

        /// <remarks/>
        GetGuardChipInfo,

        /// <remarks/>
        SetRefChromRun,

        /// <remarks/>
        GetRefChromData,

        /// <remarks/>
        WriteMethodAsJSON,

        /// <remarks/>
        GetRefChromList,
        
        /// <remarks/>
        IsRequestResponseHandled,

        /// <remarks/>
        SetFeatures,

        GetFeatures,

        /// <remarks/>
        SetRefChromSignalIndex,

        /// <remarks/>
        SetRefChromID,

        /// <remarks/>
        SetRefChromRunName,

        /// <remarks/>
        GetSignalLoggingStatus,

        /// <remarks/>
        StartSignalLogging,

        /// <remarks/>
        StopSignalLogging,

        /// <remarks/>
        ConfigureSignalLogging
    }
}
