/*
 * Wraps the outcome of each asynchronous GCDevice call for its Completed event. One generic base
 * keeps the call's raw answer array, and each subclass only fixes the type T that Result casts to.
 * A completion handler receives the subclass, checks Error or Cancelled and reads Result; the
 * getter raises the stored error before it touches the array. The userState given when the call
 * started comes back unchanged, so a handler can tell concurrent calls apart. The constructors are
 * internal, so only code in this assembly builds these objects.
 */
namespace Agilent.Analytical.WS7890.Client {
    // The arguments of GCDevice's Completed events: the operation's answer in Result, or the error of the call.
    public class GCDeviceCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The answer values in call order; Result reads only index 0, so any further elements are
        /// never exposed through this class.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Error, Cancelled and UserState are kept by AsyncCompletedEventArgs; this class adds only
        /// the results array, stored by reference as given.
        /// </summary>
        internal GCDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Where T is object the getter does no conversion, so the caller gets whatever results[0]
        /// holds.
        /// </summary>
        public T Result {
            get {
                // Must run before the index. If Error is set it throws TargetInvocationException
                // with Error inside, and if Cancelled is set it throws InvalidOperationException,
                // so a failed call surfaces its own error rather than an exception from reading
                // results.
                this.RaiseExceptionIfNecessary();
                // A reference-type T accepts null and yields null. A value-type T such as bool or
                // int unboxes, so results[0] must hold exactly that boxed type, for example a
                // boxed int 3 for T=int, or the cast throws.
                return ((T)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result casts results[0] to EMF; a null answer comes back as null rather than throwing.
    /// </summary>
    public class AddUserDefinedEMFCompletedEventArgs : GCDeviceCompletedEventArgs<EMF> {
        internal AddUserDefinedEMFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// With T as object the cast does nothing, so reading Result mainly serves to rethrow Error.
    /// </summary>
    public class AdjustNPDBeadCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal AdjustNPDBeadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result is whatever object results[0] holds; the handler learns of success by Result not
    /// throwing.
    /// </summary>
    public class AlsAbortCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal AlsAbortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to string; reading it after cancellation throws
    /// InvalidOperationException instead.
    /// </summary>
    public class AlsCommandCompletedEventArgs : GCDeviceCompletedEventArgs<string> {
        internal AlsCommandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result: a handler reading it gets TargetInvocationException when the call failed.
    /// </summary>
    public class AlsPrepBackCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal AlsPrepBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Same untyped pattern as AlsPrepBackCompletedEventArgs; only the event it travels on differs.
    /// </summary>
    public class AlsPrepFrontCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal AlsPrepFrontCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; checking Error first avoids the exception Result throws on failure.
    /// </summary>
    public class AlsPrepTrayCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal AlsPrepTrayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result is results[0] as object, so no InvalidCastException can arise here, only the stored
    /// error.
    /// </summary>
    public class AlsStopCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal AlsStopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState still identifies which call this completion belongs to.
    /// </summary>
    public class BarcodeVialCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal BarcodeVialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; Cancelled set to true makes Result throw even when Error is null.
    /// </summary>
    public class CalibrateHydrogenSensorCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal CalibrateHydrogenSensorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; only results[0] is returned, uncast.
    /// </summary>
    public class CancelDiagnosticProcedureCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal CancelDiagnosticProcedureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, handled the same way as CancelDiagnosticProcedureCompletedEventArgs.
    /// </summary>
    public class CancelMaintenanceProcedureCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal CancelMaintenanceProcedureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to RequestLicenseResponse, the same T as
    /// RequestLicenseCompletedEventArgs, so both can share one result handler.
    /// </summary>
    public class ChallengeLicenseCompletedEventArgs : GCDeviceCompletedEventArgs<RequestLicenseResponse> {
        internal ChallengeLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to SequenceCheckResult; a failed call throws before that cast is
    /// tried.
    /// </summary>
    public class CheckSequenceCompletedEventArgs : GCDeviceCompletedEventArgs<SequenceCheckResult> {
        internal CheckSequenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it turns a stored error into a thrown one.
    /// </summary>
    public class ClearDSAMethodsCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal ClearDSAMethodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to Owner; null passes through as null.
    /// </summary>
    public class ConfirmLicenseCompletedEventArgs : GCDeviceCompletedEventArgs<Owner> {
        internal ConfirmLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; no conversion happens, so results[0] may be any object or null.
    /// </summary>
    public class ContinueInjectionCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal ContinueInjectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; a handler that never reads it must inspect Error itself to notice failure.
    /// </summary>
    public class DeleteDiagnosticLogsCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal DeleteDiagnosticLogsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to string; for a non-string answer the cast throws
    /// InvalidCastException.
    /// </summary>
    public class EchoCompletedEventArgs : GCDeviceCompletedEventArgs<string> {
        internal EchoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, handled like the other object-typed completions.
    /// </summary>
    public class ExtendRunCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal ExtendRunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState comes back exactly as passed when the call was started.
    /// </summary>
    public class GatherLogsCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal GatherLogsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to string, like EchoCompletedEventArgs and
    /// AlsCommandCompletedEventArgs.
    /// </summary>
    public class GenericOpCompletedEventArgs : GCDeviceCompletedEventArgs<string> {
        internal GenericOpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to AlsLogEntry[]; a null answer yields null, so test it before
    /// looping.
    /// </summary>
    public class GetAlsLogCompletedEventArgs : GCDeviceCompletedEventArgs<AlsLogEntry[]> {
        internal GetAlsLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to AnalogOutChannel[]; the cast returns the stored array itself, not
    /// a copy.
    /// </summary>
    public class GetAnalogOutInfoCompletedEventArgs : GCDeviceCompletedEventArgs<AnalogOutChannel[]> {
        internal GetAnalogOutInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to BlankRunResult; each read repeats the check and the cast and
    /// returns the same object.
    /// </summary>
    public class GetBlankRunResultCompletedEventArgs : GCDeviceCompletedEventArgs<BlankRunResult> {
        internal GetBlankRunResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to GetCPFLabelResponse; SetCPFLabelCompletedEventArgs, by contrast,
    /// has only an untyped Result.
    /// </summary>
    public class GetCPFLabelCompletedEventArgs : GCDeviceCompletedEventArgs<GetCPFLabelResponse> {
        internal GetCPFLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to ChromatographicAttributesReportInfo[]; null stays null.
    /// </summary>
    public class GetChromatographicAttributesListCompletedEventArgs : GCDeviceCompletedEventArgs<ChromatographicAttributesReportInfo[]> {
        internal GetChromatographicAttributesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to ChromatographicAttributesReport, a single object rather than the
    /// array the list event gives.
    /// </summary>
    public class GetChromatographicAttributesReportCompletedEventArgs : GCDeviceCompletedEventArgs<ChromatographicAttributesReport> {
        internal GetChromatographicAttributesReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to GetClockResponse; SetClockCompletedEventArgs carries no typed
    /// answer.
    /// </summary>
    public class GetClockCompletedEventArgs : GCDeviceCompletedEventArgs<GetClockResponse> {
        internal GetClockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to ColCompInfoEntryColCompEntry[]; a null answer yields null.
    /// </summary>
    public class GetColCompInfoCompletedEventArgs : GCDeviceCompletedEventArgs<ColCompInfoEntryColCompEntry[]> {
        internal GetColCompInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to string; a cancelled call throws InvalidOperationException before
    /// the cast.
    /// </summary>
    public class GetConnectionContextCompletedEventArgs : GCDeviceCompletedEventArgs<string> {
        internal GetConnectionContextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to CounterInfo[], while GetCounterStatusCompletedEventArgs gives
    /// CounterStatus[]; the two are not interchangeable.
    /// </summary>
    public class GetCounterConfigurationCompletedEventArgs : GCDeviceCompletedEventArgs<CounterInfo[]> {
        internal GetCounterConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to CounterStatus[]; an empty array can be walked directly, but a
    /// null answer needs a guard.
    /// </summary>
    public class GetCounterStatusCompletedEventArgs : GCDeviceCompletedEventArgs<CounterStatus[]> {
        internal GetCounterStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to DatasystemContext; SetDatasystemContextCompletedEventArgs returns
    /// nothing typed.
    /// </summary>
    public class GetDatasystemContextCompletedEventArgs : GCDeviceCompletedEventArgs<DatasystemContext> {
        internal GetDatasystemContextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to DiagnosticLogInfo[]; null passes through.
    /// </summary>
    public class GetDiagnosticLogsInfoCompletedEventArgs : GCDeviceCompletedEventArgs<DiagnosticLogInfo[]> {
        internal GetDiagnosticLogsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to GetEMFResponse; a failed call raises its error before the cast.
    /// </summary>
    public class GetEMFCompletedEventArgs : GCDeviceCompletedEventArgs<GetEMFResponse> {
        internal GetEMFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to EMF_ThresholdParameterArgs[], the same T as
    /// GetEMF_WarningThresholdCompletedEventArgs.
    /// </summary>
    public class GetEMF_ErrorThresholdCompletedEventArgs : GCDeviceCompletedEventArgs<EMF_ThresholdParameterArgs[]> {
        internal GetEMF_ErrorThresholdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to _EMF_MetaData[]; null stays null.
    /// </summary>
    public class GetEMF_MetaDataCompletedEventArgs : GCDeviceCompletedEventArgs<_EMF_MetaData[]> {
        internal GetEMF_MetaDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to _EMF_PrimaryCounter[]; only index 0 of the stored answers is
    /// read.
    /// </summary>
    public class GetEMF_PrimaryCountersCompletedEventArgs : GCDeviceCompletedEventArgs<_EMF_PrimaryCounter[]> {
        internal GetEMF_PrimaryCountersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to EMF[], whereas AddUserDefinedEMFCompletedEventArgs yields a
    /// single EMF.
    /// </summary>
    public class GetEMF_StatusCompletedEventArgs : GCDeviceCompletedEventArgs<EMF[]> {
        internal GetEMF_StatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Same T as the error-threshold args, so a handler written for EMF_ThresholdParameterArgs[]
    /// fits both.
    /// </summary>
    public class GetEMF_WarningThresholdCompletedEventArgs : GCDeviceCompletedEventArgs<EMF_ThresholdParameterArgs[]> {
        internal GetEMF_WarningThresholdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to GC_Configuration; reading it after cancellation throws.
    /// </summary>
    public class GetEffectiveConfigurationCompletedEventArgs : GCDeviceCompletedEventArgs<GC_Configuration> {
        internal GetEffectiveConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to double, the only double answer here; a boxed float, a boxed int
    /// or null throws instead of converting.
    /// </summary>
    public class GetGasIDVoltageCompletedEventArgs : GCDeviceCompletedEventArgs<double> {
        internal GetGasIDVoltageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to GuardChipBarcodeData; SetGuardChipInfoCompletedEventArgs has only
    /// an untyped Result.
    /// </summary>
    public class GetGuardChipInfoCompletedEventArgs : GCDeviceCompletedEventArgs<GuardChipBarcodeData> {
        internal GetGuardChipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to HeadspaceConfiguration; null passes through.
    /// </summary>
    public class GetHeadspaceCompletedEventArgs : GCDeviceCompletedEventArgs<HeadspaceConfiguration> {
        internal GetHeadspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to HealthReport; the stored error is raised first if the call
    /// failed.
    /// </summary>
    public class GetHealthReportCompletedEventArgs : GCDeviceCompletedEventArgs<HealthReport> {
        internal GetHealthReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to HydrogenSensorCalibrationInfo, a different type from the
    /// HydrogenSensorInfo of the next class.
    /// </summary>
    public class GetHydrogenSensorCalibrationInfoCompletedEventArgs : GCDeviceCompletedEventArgs<HydrogenSensorCalibrationInfo> {
        internal GetHydrogenSensorCalibrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to HydrogenSensorInfo; a null answer yields null.
    /// </summary>
    public class GetHydrogenSensorInfoCompletedEventArgs : GCDeviceCompletedEventArgs<HydrogenSensorInfo> {
        internal GetHydrogenSensorInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to InstrumentID; reading it after a failure throws
    /// TargetInvocationException wrapping Error.
    /// </summary>
    public class GetIDCompletedEventArgs : GCDeviceCompletedEventArgs<InstrumentID> {
        internal GetIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to InstrumentScheduleEntryType[]; null stays null.
    /// </summary>
    public class GetInstrumentScheduleCompletedEventArgs : GCDeviceCompletedEventArgs<InstrumentScheduleEntryType[]> {
        internal GetInstrumentScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to CpfLabel[], an array, unlike the single response
    /// GetCPFLabelCompletedEventArgs gives.
    /// </summary>
    public class GetLabelsCompletedEventArgs : GCDeviceCompletedEventArgs<CpfLabel[]> {
        internal GetLabelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to LinerBarcodeData; SetLinerInfoCompletedEventArgs returns nothing
    /// typed.
    /// </summary>
    public class GetLinerInfoCompletedEventArgs : GCDeviceCompletedEventArgs<LinerBarcodeData> {
        internal GetLinerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to LocalClockType, a different T from the GetClockResponse of
    /// GetClockCompletedEventArgs.
    /// </summary>
    public class GetLocalClockCompletedEventArgs : GCDeviceCompletedEventArgs<LocalClockType> {
        internal GetLocalClockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to GetLogResponse; null passes through.
    /// </summary>
    public class GetLogCompletedEventArgs : GCDeviceCompletedEventArgs<GetLogResponse> {
        internal GetLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to MSDConfiguration; a cancelled call throws before the cast.
    /// </summary>
    public class GetMSDCompletedEventArgs : GCDeviceCompletedEventArgs<MSDConfiguration> {
        internal GetMSDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to ManufacturingResponseArgs, while the string variant below gives
    /// ManufacturingDateStringResponseArgs.
    /// </summary>
    public class GetManufacturingDateCompletedEventArgs : GCDeviceCompletedEventArgs<ManufacturingResponseArgs> {
        internal GetManufacturingDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to ManufacturingDateStringResponseArgs, so the two date events need
    /// separate handlers.
    /// </summary>
    public class GetManufacturingDateStringCompletedEventArgs : GCDeviceCompletedEventArgs<ManufacturingDateStringResponseArgs> {
        internal GetManufacturingDateStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to Metadata; null stays null.
    /// </summary>
    public class GetMetadataCompletedEventArgs : GCDeviceCompletedEventArgs<Metadata> {
        internal GetMetadataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to Method; SetMethodCompletedEventArgs carries only an untyped
    /// Result.
    /// </summary>
    public class GetMethodCompletedEventArgs : GCDeviceCompletedEventArgs<Method> {
        internal GetMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to MethodList, a single object rather than an array.
    /// </summary>
    public class GetMethodListCompletedEventArgs : GCDeviceCompletedEventArgs<MethodList> {
        internal GetMethodListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to MethodMetadata, a different T from the Metadata of
    /// GetMetadataCompletedEventArgs.
    /// </summary>
    public class GetMethodMetadataCompletedEventArgs : GCDeviceCompletedEventArgs<MethodMetadata> {
        internal GetMethodMetadataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to MethodPlusType; the failed-call check runs first.
    /// </summary>
    public class GetMethodPlusCompletedEventArgs : GCDeviceCompletedEventArgs<MethodPlusType> {
        internal GetMethodPlusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to GetMfgLabelResponse; null passes through.
    /// </summary>
    public class GetMfgLabelCompletedEventArgs : GCDeviceCompletedEventArgs<GetMfgLabelResponse> {
        internal GetMfgLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to PoP_Configuration; SetPoPConfigurationCompletedEventArgs has an
    /// untyped Result.
    /// </summary>
    public class GetPoPConfigurationCompletedEventArgs : GCDeviceCompletedEventArgs<PoP_Configuration> {
        internal GetPoPConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to PoPControl; reading it after cancellation throws
    /// InvalidOperationException.
    /// </summary>
    public class GetPoPControlCompletedEventArgs : GCDeviceCompletedEventArgs<PoPControl> {
        internal GetPoPControlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to PoPStatus, not to the Status type of GetStatusCompletedEventArgs.
    /// </summary>
    public class GetPoPStatusCompletedEventArgs : GCDeviceCompletedEventArgs<PoPStatus> {
        internal GetPoPStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to ReferenceChromatogramInfo[]; null stays null.
    /// </summary>
    public class GetReferenceChromatogramsCompletedEventArgs : GCDeviceCompletedEventArgs<ReferenceChromatogramInfo[]> {
        internal GetReferenceChromatogramsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to Sequence; a failed call throws before the cast.
    /// </summary>
    public class GetSequenceCompletedEventArgs : GCDeviceCompletedEventArgs<Sequence> {
        internal GetSequenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to SequenceList, a single object.
    /// </summary>
    public class GetSequenceListCompletedEventArgs : GCDeviceCompletedEventArgs<SequenceList> {
        internal GetSequenceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to DataSample[]; only the first stored answer is returned.
    /// </summary>
    public class GetServiceStateCompletedEventArgs : GCDeviceCompletedEventArgs<DataSample[]> {
        internal GetServiceStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to Status, the same T as GetStatusACompletedEventArgs and
    /// SubscribeToStatusCompletedEventArgs, so one status handler fits all three.
    /// </summary>
    public class GetStatusCompletedEventArgs : GCDeviceCompletedEventArgs<Status> {
        internal GetStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Same Status result as GetStatusCompletedEventArgs; only the event it arrives on tells them
    /// apart.
    /// </summary>
    public class GetStatusACompletedEventArgs : GCDeviceCompletedEventArgs<Status> {
        internal GetStatusACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to EventUnion[]; null stays null.
    /// </summary>
    public class GetStatusEventsCompletedEventArgs : GCDeviceCompletedEventArgs<EventUnion[]> {
        internal GetStatusEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to SyringeBarcodeData; SetSyringeInfoCompletedEventArgs has no typed
    /// answer.
    /// </summary>
    public class GetSyringeInfoCompletedEventArgs : GCDeviceCompletedEventArgs<SyringeBarcodeData> {
        internal GetSyringeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to VariableConfiguration, not to the GC_Configuration of
    /// GetEffectiveConfigurationCompletedEventArgs.
    /// </summary>
    public class GetUserConfigurationCompletedEventArgs : GCDeviceCompletedEventArgs<VariableConfiguration> {
        internal GetUserConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to string; null passes through as null.
    /// </summary>
    public class GetWSDLVersionCompletedEventArgs : GCDeviceCompletedEventArgs<string> {
        internal GetWSDLVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to IsFeatureSupportedItem[]; a null answer must be checked before
    /// indexing.
    /// </summary>
    public class IsFeatureSupportedCompletedEventArgs : GCDeviceCompletedEventArgs<IsFeatureSupportedItem[]> {
        internal IsFeatureSupportedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; it throws only when Error is set or Cancelled is true.
    /// </summary>
    public class LoadLocalMethodCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal LoadLocalMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; check Error to see whether the call failed without triggering an exception.
    /// </summary>
    public class MSDShutdownCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal MSDShutdownCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; results[0] is returned as stored.
    /// </summary>
    public class MSDVentCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal MSDVentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState matches this completion to the call that started it.
    /// </summary>
    public class MSSPrepareSamplesCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal MSSPrepareSamplesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, with the same base behaviour as every object-typed class here.
    /// </summary>
    public class MoveMPVCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal MoveMPVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to PoPDiscoveredDevices; null passes through.
    /// </summary>
    public class PoPConfigureInstrumentCompletedEventArgs : GCDeviceCompletedEventArgs<PoPDiscoveredDevices> {
        internal PoPConfigureInstrumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it after a cancelled call throws InvalidOperationException.
    /// </summary>
    public class PoPConnectDeviceCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPConnectDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to DeviceEEPROMType, while PoPSetDeviceEEPROMCompletedEventArgs has
    /// an untyped Result.
    /// </summary>
    public class PoPGetDeviceEEPROMCompletedEventArgs : GCDeviceCompletedEventArgs<DeviceEEPROMType> {
        internal PoPGetDeviceEEPROMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; a failed call surfaces through Error or on reading Result.
    /// </summary>
    public class PoPMountDeviceCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPMountDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; there is no cast, so no InvalidCastException can come from it.
    /// </summary>
    public class PoPReleaseDeviceChannelCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPReleaseDeviceChannelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, handled like PoPMountDeviceCompletedEventArgs.
    /// </summary>
    public class PoPSetDeviceEEPROMCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPSetDeviceEEPROMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the stored error is raised before results is indexed.
    /// </summary>
    public class PoPSetIDCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPSetIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; results[0] comes back as any object or null.
    /// </summary>
    public class PoPSetLEDCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPSetLEDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState is returned unchanged from the starting call.
    /// </summary>
    public class PoPUnmountDeviceCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPUnmountDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; Cancelled set to true makes Result throw even without an error.
    /// </summary>
    public class PoPUpdateFirmwareCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPUpdateFirmwareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to PoPXCDStatus; null stays null.
    /// </summary>
    public class PoPXCDCompletedEventArgs : GCDeviceCompletedEventArgs<PoPXCDStatus> {
        internal PoPXCDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the same base check runs before the array is read.
    /// </summary>
    public class PoPZeroInletPressureCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PoPZeroInletPressureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; checking Error first avoids the exception Result would throw.
    /// </summary>
    public class PrepareCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PrepareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, handled like MSSPrepareSamplesCompletedEventArgs.
    /// </summary>
    public class PrepareSamplesCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal PrepareSamplesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to string; a non-string answer throws InvalidCastException.
    /// </summary>
    public class ReadBarcodeCompletedEventArgs : GCDeviceCompletedEventArgs<string> {
        internal ReadBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to ReadDisplayResponse; WriteDisplayCompletedEventArgs carries
    /// nothing typed.
    /// </summary>
    public class ReadDisplayCompletedEventArgs : GCDeviceCompletedEventArgs<ReadDisplayResponse> {
        internal ReadDisplayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it matters only for rethrowing a stored failure.
    /// </summary>
    public class RebootCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal RebootCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, unlike the typed answers of the request and challenge license events.
    /// </summary>
    public class ReleaseLicenseCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal ReleaseLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool, so the answer must be a boxed bool; null cannot unbox.
    /// </summary>
    public class RemoveUserDefinedEMFCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal RemoveUserDefinedEMFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to RequestLicenseResponse, the same T as
    /// ChallengeLicenseCompletedEventArgs.
    /// </summary>
    public class RequestLicenseCompletedEventArgs : GCDeviceCompletedEventArgs<RequestLicenseResponse> {
        internal RequestLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; no conversion is applied to results[0].
    /// </summary>
    public class ResetALSCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal ResetALSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the failed-call check runs before the read.
    /// </summary>
    public class ResetCounterCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal ResetCounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool like RemoveUserDefinedEMFCompletedEventArgs; a boxed int
    /// throws InvalidCastException rather than converting.
    /// </summary>
    public class ResetEMFCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal ResetEMFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState still comes back as given.
    /// </summary>
    public class SendKeystrokesCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SendKeystrokesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetAnalogOutInfoCompletedEventArgs yields AnalogOutChannel[].
    /// </summary>
    public class SetAnalogOutInfoCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetAnalogOutInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it after cancellation throws.
    /// </summary>
    public class SetCPFLabelCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetCPFLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, so only success or failure can be learned from it.
    /// </summary>
    public class SetClockCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetClockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; results[0] is returned uncast.
    /// </summary>
    public class SetColumnCalibrationCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetColumnCalibrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; check Error to avoid the exception on read.
    /// </summary>
    public class SetColumnInfoCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetColumnInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetCounterConfigurationCompletedEventArgs yields CounterInfo[].
    /// </summary>
    public class SetCounterConfigurationCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetCounterConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetCounterStatusCompletedEventArgs yields CounterStatus[].
    /// </summary>
    public class SetCounterStatusCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetCounterStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the stored error is raised first.
    /// </summary>
    public class SetDatasystemContextCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetDatasystemContextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool; null cannot unbox and throws NullReferenceException.
    /// </summary>
    public class SetDefaultThresholdCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal SetDefaultThresholdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool, so a true or false answer must arrive boxed as bool.
    /// </summary>
    public class SetEMFCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal SetEMFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool, the same T as the other EMF set events.
    /// </summary>
    public class SetEMF_ErrorThresholdCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal SetEMF_ErrorThresholdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool; reading it after a failed call throws before unboxing.
    /// </summary>
    public class SetEMF_StatusCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal SetEMF_StatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool, matching SetEMF_ErrorThresholdCompletedEventArgs.
    /// </summary>
    public class SetEMF_WarningThresholdCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal SetEMF_WarningThresholdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it rethrows a stored error.
    /// </summary>
    public class SetGuardChipInfoCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetGuardChipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetHeadspaceCompletedEventArgs yields HeadspaceConfiguration.
    /// </summary>
    public class SetHeadspaceCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetHeadspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; Cancelled set to true makes it throw.
    /// </summary>
    public class SetHostReadinessCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetHostReadinessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; results[0] comes back as stored.
    /// </summary>
    public class SetHydrogenSensorInfoCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetHydrogenSensorInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState identifies the originating call.
    /// </summary>
    public class SetInSequenceCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetInSequenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to bool, one of the few typed answers among the set events.
    /// </summary>
    public class SetInjectionSourceCompletedEventArgs : GCDeviceCompletedEventArgs<bool> {
        internal SetInjectionSourceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the base check runs before results is indexed.
    /// </summary>
    public class SetInstrumentScheduleCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetInstrumentScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; a failure shows through Error or on reading Result.
    /// </summary>
    public class SetKeyboardLockCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetKeyboardLockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, so no cast is made.
    /// </summary>
    public class SetLinerInfoCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetLinerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetLocalClockCompletedEventArgs yields LocalClockType.
    /// </summary>
    public class SetLocalClockCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetLocalClockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetMSDCompletedEventArgs yields MSDConfiguration.
    /// </summary>
    public class SetMSDCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetMSDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it after cancellation throws InvalidOperationException.
    /// </summary>
    public class SetManufacturingDateCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetManufacturingDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; check Error before relying on success.
    /// </summary>
    public class SetMethodCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetMethodPlusCompletedEventArgs yields MethodPlusType.
    /// </summary>
    public class SetMethodPlusCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetMethodPlusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; results[0] is returned uncast.
    /// </summary>
    public class SetMfgLabelCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetMfgLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it rethrows any stored error.
    /// </summary>
    public class SetNetworkHostNameCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetNetworkHostNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the base check runs first.
    /// </summary>
    public class SetPoPConfigurationCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetPoPConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetPoPControlCompletedEventArgs yields PoPControl.
    /// </summary>
    public class SetPoPControlCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetPoPControlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to SetProxyURLResponseArgs, so this set event has a typed answer
    /// object.
    /// </summary>
    public class SetProxyURLCompletedEventArgs : GCDeviceCompletedEventArgs<SetProxyURLResponseArgs> {
        internal SetProxyURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState comes back unchanged.
    /// </summary>
    public class SetRecoverableErrorsForNextRunCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetRecoverableErrorsForNextRunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetSequenceCompletedEventArgs yields Sequence.
    /// </summary>
    public class SetSequenceCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetSequenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; Cancelled set to true makes it throw.
    /// </summary>
    public class SetSleepHoldCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetSleepHoldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, so no conversion applies.
    /// </summary>
    public class SetSyringeInfoCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetSyringeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while GetUserConfigurationCompletedEventArgs yields VariableConfiguration.
    /// </summary>
    public class SetUserConfigurationCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetUserConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; check Error to notice failure without an exception.
    /// </summary>
    public class SetValveStatusCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SetValveStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the stored error surfaces on read.
    /// </summary>
    public class SleepCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SleepCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to StageDiagnosticLogResponse; null passes through.
    /// </summary>
    public class StageDiagnosticLogCompletedEventArgs : GCDeviceCompletedEventArgs<StageDiagnosticLogResponse> {
        internal StageDiagnosticLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it after cancellation throws.
    /// </summary>
    public class StartCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal StartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; results[0] is returned as stored.
    /// </summary>
    public class StopCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal StopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, and LoadLocalMethodCompletedEventArgs likewise carries nothing typed.
    /// </summary>
    public class StoreLocalMethodCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal StoreLocalMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; UserState matches this completion to its call.
    /// </summary>
    public class SubscribeToDataCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SubscribeToDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; the base check runs before the read.
    /// </summary>
    public class SubscribeToDisplayCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal SubscribeToDisplayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result unboxes results[0] to int, the only int answer here; the value must be a boxed int,
    /// not a boxed long or null.
    /// </summary>
    public class SubscribeToEventsCompletedEventArgs : GCDeviceCompletedEventArgs<int> {
        internal SubscribeToEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to Status, the same T as GetStatusCompletedEventArgs.
    /// </summary>
    public class SubscribeToStatusCompletedEventArgs : GCDeviceCompletedEventArgs<Status> {
        internal SubscribeToStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; reading it rethrows a stored error.
    /// </summary>
    public class TestCreateLogEntryCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal TestCreateLogEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to UnstageDiagnosticLogResponse, a different type from
    /// StageDiagnosticLogResponse.
    /// </summary>
    public class UnstageDiagnosticLogCompletedEventArgs : GCDeviceCompletedEventArgs<UnstageDiagnosticLogResponse> {
        internal UnstageDiagnosticLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Result casts results[0] to SequenceValidateResult, not the SequenceCheckResult of
    /// CheckSequenceCompletedEventArgs.
    /// </summary>
    public class ValidateSequenceCompletedEventArgs : GCDeviceCompletedEventArgs<SequenceValidateResult> {
        internal ValidateSequenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result; Cancelled set to true makes it throw.
    /// </summary>
    public class WakeupCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal WakeupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Untyped Result, while ReadDisplayCompletedEventArgs yields ReadDisplayResponse.
    /// </summary>
    public class WriteDisplayCompletedEventArgs : GCDeviceCompletedEventArgs<object> {
        internal WriteDisplayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) { }
    }
}
