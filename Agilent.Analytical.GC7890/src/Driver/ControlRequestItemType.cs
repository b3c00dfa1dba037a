namespace Agilent.Analytical.GC7890.Driver
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum ControlRequestItemType
    {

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
        SetEMFWarningThreshold,

        /// <remarks/>
        SetDefaultThreshold,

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
        GetCPLabels,

        /// <remarks/>
        GetMetadata,

        /// <remarks/>
        HasOwnership,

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
        ValidateSequence,
        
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
        DeleteDiagnosticLog,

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
        SetHWInt,

        /// <remarks/>
        SetHWDbl,

        /// <remarks/>
        SetHWText,
        
        /// <remarks/>
        Sleep,
        
        /// <remarks/>
        Wake,

        /// <remarks/>
        SetSleepHold,
        
        /// <remarks/>
        ReleaseSleepHold,
        
        /// <remarks/>
        RetryRun,
        
        /// <remarks/>
        SkipRun,
        
        /// <remarks/>
        AbortSequence,
        
        /// <remarks/>
        SyncClock,

        /// <remarks/>
        ResumeSequence,

        /// <remarks/>
        SetMSVentMethod,

        /// <remarks/>
        CalibrateHydrogenSensor,

        /// <remarks/>
        GatherLogs,

        /// <remarks/>
        CancelMaintenanceAndDiagnostic,

        ProcessQueuedRequests,

        IsRequestResponseHandled,

        SetFeatures,

        GetFeatures,

        SetRefChromSignalIndex,

        SetRefChromID,

        SetRefChromRunName
    }
}
