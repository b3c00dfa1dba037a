/*
 * Turns calls on a device object into SOAP requests through SoapHttpClientProtocol. Most
 * operations come in three forms: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke/EndInvoke, and event-based XAsync overloads. In the event-based form, a
 * SendOrPostCallback field is built on first use and sends completion to a private
 * OnXOperationCompleted handler, which raises the public XCompleted event. Every operation sends
 * the current RequestHeaderValue as a SOAP header. Every operation also uses literal, bare
 * messages, so the single argument is the body element and the first entry of the reply array is
 * cast to the declared return type.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts a CheckSequence request without blocking and returns at once. The outcome arrives
        /// only through CheckSequenceCompleted, carrying the same userState so the caller can tell
        /// overlapping requests apart.
        /// </summary>
        public void CheckSequenceAsync(SequenceCheckRequestType SequenceCheckRequest, object userState) {
            // Builds the completion delegate only on the first async call on this instance. Every
            // later CheckSequenceAsync call reuses it, so no new delegate is made per request.
            if ((this.CheckSequenceOperationCompleted == null)) {
                this.CheckSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSequenceOperationCompleted);
            }
            // InvokeAsync serializes the request on a worker and, when done, posts the callback
            // with an InvokeCompletedEventArgs. Network errors and SOAP faults are stored in its
            // Error property rather than thrown here.
            this.InvokeAsync("CheckSequence", new object[] {
                        SequenceCheckRequest}, this.CheckSequenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the SynchronizationContext that was current when CheckSequenceAsync was called,
        /// such as a UI thread, or on a pool thread if there was none. It receives the base
        /// protocol's completion data.
        /// </summary>
        private void OnCheckSequenceOperationCompleted(object arg) {
            // With no subscriber the reply, including any error or cancellation, is dropped
            // without a trace. Subscribe before starting the call.
            if ((this.CheckSequenceCompleted != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, cancel flag and the caller's userState into the
                // operation-specific args type, with this client as sender.
                this.CheckSequenceCompleted(this, new CheckSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RequestHeaderValue is read at call time and serialized as a SOAP header. The SOAPAction
        /// is urn:#ValidateSequence. Bare style means the request element is named after the
        /// parameter, SequenceValidateRequest, so renaming the parameter changes the message on the
        /// wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ValidateSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SequenceValidateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public SequenceValidateResult ValidateSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SequenceValidateRequestType SequenceValidateRequest) {
            // Blocks the calling thread until the reply arrives or the timeout ends. A server
            // fault is thrown as a SoapException and a transport failure as a WebException.
            object[] results = this.Invoke("ValidateSequence", new object[] {
                        SequenceValidateRequest});
            // The reply array holds one entry per return value, so index 0 is the deserialized
            // SequenceValidateResponse element.
            return ((SequenceValidateResult)(results[0]));
        }
        
        /// <summary>
        /// The classic async form: the callback fires on a pool thread when the reply is ready, and
        /// asyncState is handed back through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginValidateSequence(SequenceValidateRequestType SequenceValidateRequest, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name as the blocking call, so header, action and element
            // names match.
            return this.BeginInvoke("ValidateSequence", new object[] {
                        SequenceValidateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginValidateSequence and waits if the call is still
        /// running. Any failure during the call is thrown here, not in Begin.
        /// </summary>
        public SequenceValidateResult EndValidateSequence(System.IAsyncResult asyncResult) {
            // EndInvoke is needed even when the result is unused; it is where errors surface.
            object[] results = this.EndInvoke(asyncResult);
            return ((SequenceValidateResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, leaving the completed event with
        /// nothing to tell concurrent calls apart.
        /// </summary>
        public void ValidateSequenceAsync(SequenceValidateRequestType SequenceValidateRequest) {
            this.ValidateSequenceAsync(SequenceValidateRequest, null);
        }
        
        /// <summary>
        /// Event-based form: returns immediately and reports through ValidateSequenceCompleted on
        /// the caller's synchronization context.
        /// </summary>
        public void ValidateSequenceAsync(SequenceValidateRequestType SequenceValidateRequest, object userState) {
            // One delegate per instance is created lazily and shared by every
            // ValidateSequenceAsync call.
            if ((this.ValidateSequenceOperationCompleted == null)) {
                this.ValidateSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateSequenceOperationCompleted);
            }
            // The request array has exactly one element, matching the bare single-parameter
            // message.
            this.InvokeAsync("ValidateSequence", new object[] {
                        SequenceValidateRequest}, this.ValidateSequenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back by the base class once the ValidateSequence exchange ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnValidateSequenceOperationCompleted(object arg) {
            // A missing handler means the result and any exception are lost.
            if ((this.ValidateSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so subscribers read a typed result rather than an object
                // array.
                this.ValidateSequenceCompleted(this, new ValidateSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation, request type, response element and return type all carry different names.
        /// The reply element is ChallengeLicenseResponse but it deserializes into
        /// RequestLicenseResponse, so the XmlElement name and the C# type must stay in step with
        /// the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ChallengeLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChallengeLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public RequestLicenseResponse ChallengeLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ChallengeLicenseRequest ChallengeLicenseRequest) {
            // Synchronous round trip using the current RequestHeaderValue; faults surface as
            // exceptions here.
            object[] results = this.Invoke("ChallengeLicense", new object[] {
                        ChallengeLicenseRequest});
            // Casts the single deserialized reply element to RequestLicenseResponse.
            return ((RequestLicenseResponse)(results[0]));
        }
        
        /// <summary>
        /// Begins ChallengeLicense; pair every call with EndChallengeLicense using the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginChallengeLicense(ChallengeLicenseRequest ChallengeLicenseRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChallengeLicense", new object[] {
                        ChallengeLicenseRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes ChallengeLicense, blocking if needed and rethrowing any failure from the
        /// exchange.
        /// </summary>
        public RequestLicenseResponse EndChallengeLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RequestLicenseResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so completions of parallel calls are indistinguishable.
        /// </summary>
        public void ChallengeLicenseAsync(ChallengeLicenseRequest ChallengeLicenseRequest) {
            this.ChallengeLicenseAsync(ChallengeLicenseRequest, null);
        }
        
        /// <summary>
        /// Raises ChallengeLicenseCompleted when done; errors come back in the args, not as thrown
        /// exceptions.
        /// </summary>
        public void ChallengeLicenseAsync(ChallengeLicenseRequest ChallengeLicenseRequest, object userState) {
            // Lazily creates the shared completion delegate for this operation on first use.
            if ((this.ChallengeLicenseOperationCompleted == null)) {
                this.ChallengeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChallengeLicenseOperationCompleted);
            }
            // Queues the exchange and returns; the callback below runs when it finishes.
            this.InvokeAsync("ChallengeLicense", new object[] {
                        ChallengeLicenseRequest}, this.ChallengeLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class completion data into ChallengeLicenseCompletedEventArgs.
        /// </summary>
        private void OnChallengeLicenseOperationCompleted(object arg) {
            // Skipped entirely when nobody listens.
            if ((this.ChallengeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged so handlers can check
                // them before using the result.
                this.ChallengeLicenseCompleted(this, new ChallengeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both request and reply are typed object, so the serializer writes whatever is passed as
        /// the ClearDSAMethodsRequest element. The reply is returned in whatever shape the
        /// serializer produces for an untyped element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ClearDSAMethods", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearDSAMethodsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ClearDSAMethods([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ClearDSAMethodsRequest) {
            // Blocks for the ClearDSAMethods exchange; a fault is thrown rather than returned.
            object[] results = this.Invoke("ClearDSAMethods", new object[] {
                        ClearDSAMethodsRequest});
            // The cast to object cannot fail; callers must inspect the runtime type themselves.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begins the untyped ClearDSAMethods call; finish it with EndClearDSAMethods.
        /// </summary>
        public System.IAsyncResult BeginClearDSAMethods(object ClearDSAMethodsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearDSAMethods", new object[] {
                        ClearDSAMethodsRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the untyped reply, rethrowing any error from the call.
        /// </summary>
        public object EndClearDSAMethods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the event-based form.
        /// </summary>
        public void ClearDSAMethodsAsync(object ClearDSAMethodsRequest) {
            this.ClearDSAMethodsAsync(ClearDSAMethodsRequest, null);
        }
        
        /// <summary>
        /// Reports through ClearDSAMethodsCompleted instead of returning a value.
        /// </summary>
        public void ClearDSAMethodsAsync(object ClearDSAMethodsRequest, object userState) {
            // Delegate built once per client and reused for later ClearDSAMethods requests.
            if ((this.ClearDSAMethodsOperationCompleted == null)) {
                this.ClearDSAMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearDSAMethodsOperationCompleted);
            }
            // Sends the single untyped argument as the body element.
            this.InvokeAsync("ClearDSAMethods", new object[] {
                        ClearDSAMethodsRequest}, this.ClearDSAMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ClearDSAMethodsAsync, run on the caller's captured context.
        /// </summary>
        private void OnClearDSAMethodsOperationCompleted(object arg) {
            // No subscribers means the outcome is discarded.
            if ((this.ClearDSAMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion values into the operation's event args.
                this.ClearDSAMethodsCompleted(this, new ClearDSAMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is untyped, but the reply element ConfirmLicenseResponse is deserialized as
        /// an Owner.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ConfirmLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Owner ConfirmLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ConfirmLicenseRequest) {
            // Blocking ConfirmLicense call carrying the current RequestHeaderValue.
            object[] results = this.Invoke("ConfirmLicense", new object[] {
                        ConfirmLicenseRequest});
            // Index 0 holds the Owner built from the reply body.
            return ((Owner)(results[0]));
        }
        
        /// <summary>
        /// Starts ConfirmLicense without blocking; callback and asyncState follow the Begin/End
        /// pattern.
        /// </summary>
        public System.IAsyncResult BeginConfirmLicense(object ConfirmLicenseRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfirmLicense", new object[] {
                        ConfirmLicenseRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ConfirmLicense and returns its Owner, or throws the error the exchange met.
        /// </summary>
        public Owner EndConfirmLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Owner)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with null userState.
        /// </summary>
        public void ConfirmLicenseAsync(object ConfirmLicenseRequest) {
            this.ConfirmLicenseAsync(ConfirmLicenseRequest, null);
        }
        
        /// <summary>
        /// Event-based ConfirmLicense; the result is delivered by ConfirmLicenseCompleted.
        /// </summary>
        public void ConfirmLicenseAsync(object ConfirmLicenseRequest, object userState) {
            // First use creates the per-instance callback; later calls reuse it.
            if ((this.ConfirmLicenseOperationCompleted == null)) {
                this.ConfirmLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmLicenseOperationCompleted);
            }
            // Runs the exchange in the background and returns immediately.
            this.InvokeAsync("ConfirmLicense", new object[] {
                        ConfirmLicenseRequest}, this.ConfirmLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback when ConfirmLicense finishes.
        /// </summary>
        private void OnConfirmLicenseOperationCompleted(object arg) {
            // Without a handler, success and failure alike go unseen.
            if ((this.ConfirmLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs results, error, cancel flag and userState for subscribers.
                this.ConfirmLicenseCompleted(this, new ConfirmLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is DeleteDiagnosticLogsResp, not the usual Response suffix. The
        /// request element is named after the parameter, DeleteDiagnosticLogsReq, so both names
        /// must match the service exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#DeleteDiagnosticLogs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteDiagnosticLogsResp", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object DeleteDiagnosticLogs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq) {
            // Synchronous delete request; any fault becomes an exception on this thread.
            object[] results = this.Invoke("DeleteDiagnosticLogs", new object[] {
                        DeleteDiagnosticLogsReq});
            // The reply is untyped, so callers get whatever object the serializer produced.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begins DeleteDiagnosticLogs; keep the IAsyncResult to pass to the End method.
        /// </summary>
        public System.IAsyncResult BeginDeleteDiagnosticLogs(DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDiagnosticLogs", new object[] {
                        DeleteDiagnosticLogsReq}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows failures before returning the untyped reply.
        /// </summary>
        public object EndDeleteDiagnosticLogs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that sends with no userState.
        /// </summary>
        public void DeleteDiagnosticLogsAsync(DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq) {
            this.DeleteDiagnosticLogsAsync(DeleteDiagnosticLogsReq, null);
        }
        
        /// <summary>
        /// Fires DeleteDiagnosticLogsCompleted on the captured context when done.
        /// </summary>
        public void DeleteDiagnosticLogsAsync(DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq, object userState) {
            // The completion delegate is created only once per instance.
            if ((this.DeleteDiagnosticLogsOperationCompleted == null)) {
                this.DeleteDiagnosticLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDiagnosticLogsOperationCompleted);
            }
            // Hands the request to the base class's async machinery and returns.
            this.InvokeAsync("DeleteDiagnosticLogs", new object[] {
                        DeleteDiagnosticLogsReq}, this.DeleteDiagnosticLogsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives InvokeCompletedEventArgs from the base class after the exchange.
        /// </summary>
        private void OnDeleteDiagnosticLogsOperationCompleted(object arg) {
            // Dropped silently if there is no subscriber.
            if ((this.DeleteDiagnosticLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Re-raises the completion as the typed DeleteDiagnosticLogsCompleted event.
                this.DeleteDiagnosticLogsCompleted(this, new DeleteDiagnosticLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction is urn:#PoPConnectDevice, but the body elements are ConnectDeviceRequest
        /// and ConnectDeviceResponse without the prefix. The request name comes from the parameter
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPConnectDevice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConnectDeviceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPConnectDevice([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ConnectDeviceRequest ConnectDeviceRequest) {
            // Blocking connect call; an unreachable endpoint throws a WebException here.
            object[] results = this.Invoke("PoPConnectDevice", new object[] {
                        ConnectDeviceRequest});
            // The reply is untyped and passed back as received from the serializer.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts PoPConnectDevice; complete it with EndPoPConnectDevice.
        /// </summary>
        public System.IAsyncResult BeginPoPConnectDevice(ConnectDeviceRequest ConnectDeviceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPConnectDevice", new object[] {
                        ConnectDeviceRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the connect reply arrives and rethrows any error from the call.
        /// </summary>
        public object EndPoPConnectDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the event-based connect call.
        /// </summary>
        public void PoPConnectDeviceAsync(ConnectDeviceRequest ConnectDeviceRequest) {
            this.PoPConnectDeviceAsync(ConnectDeviceRequest, null);
        }
        
        /// <summary>
        /// Reports through PoPConnectDeviceCompleted; exceptions travel in its Error.
        /// </summary>
        public void PoPConnectDeviceAsync(ConnectDeviceRequest ConnectDeviceRequest, object userState) {
            // Lazy one-time setup of the completion delegate.
            if ((this.PoPConnectDeviceOperationCompleted == null)) {
                this.PoPConnectDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPConnectDeviceOperationCompleted);
            }
            // Sends the ConnectDeviceRequest element asynchronously.
            this.InvokeAsync("PoPConnectDevice", new object[] {
                        ConnectDeviceRequest}, this.PoPConnectDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PoPConnectDeviceAsync.
        /// </summary>
        private void OnPoPConnectDeviceOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.PoPConnectDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes sender and completion data on to subscribers.
                this.PoPConnectDeviceCompleted(this, new PoPConnectDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a configuration manifest as the PoPConfigureInstrumentRequest element and reads
        /// back the PoPConfigureInstrumentResponse element as PoPDiscoveredDevices.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPConfigureInstrument", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PoPConfigureInstrumentResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPDiscoveredDevices PoPConfigureInstrument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoPConfigurationManifest PoPConfigureInstrumentRequest) {
            // Waits for the whole configure exchange; slow replies are bounded by the client's
            // timeout.
            object[] results = this.Invoke("PoPConfigureInstrument", new object[] {
                        PoPConfigureInstrumentRequest});
            // Casts the single reply element to PoPDiscoveredDevices.
            return ((PoPDiscoveredDevices)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of PoPConfigureInstrument.
        /// </summary>
        public System.IAsyncResult BeginPoPConfigureInstrument(PoPConfigurationManifest PoPConfigureInstrumentRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPConfigureInstrument", new object[] {
                        PoPConfigureInstrumentRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the discovered devices or throws the error the exchange met.
        /// </summary>
        public PoPDiscoveredDevices EndPoPConfigureInstrument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPDiscoveredDevices)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with null userState.
        /// </summary>
        public void PoPConfigureInstrumentAsync(PoPConfigurationManifest PoPConfigureInstrumentRequest) {
            this.PoPConfigureInstrumentAsync(PoPConfigureInstrumentRequest, null);
        }
        
        /// <summary>
        /// Event-based configure; listen to PoPConfigureInstrumentCompleted before calling.
        /// </summary>
        public void PoPConfigureInstrumentAsync(PoPConfigurationManifest PoPConfigureInstrumentRequest, object userState) {
            // Completion delegate is built on first use and kept for the instance.
            if ((this.PoPConfigureInstrumentOperationCompleted == null)) {
                this.PoPConfigureInstrumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPConfigureInstrumentOperationCompleted);
            }
            // Queues the manifest for sending and returns immediately.
            this.InvokeAsync("PoPConfigureInstrument", new object[] {
                        PoPConfigureInstrumentRequest}, this.PoPConfigureInstrumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for PoPConfigureInstrumentCompleted.
        /// </summary>
        private void OnPoPConfigureInstrumentOperationCompleted(object arg) {
            // If nobody subscribed, the discovered devices are never delivered.
            if ((this.PoPConfigureInstrumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState is passed through unchanged.
                this.PoPConfigureInstrumentCompleted(this, new PoPConfigureInstrumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and reply share the type DeviceEEPROMType, but they travel under different
        /// element names: GetDeviceEEPROMRequest, taken from the parameter, and
        /// GetDeviceEEPROMResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPGetDeviceEEPROM", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDeviceEEPROMResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public DeviceEEPROMType PoPGetDeviceEEPROM([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DeviceEEPROMType GetDeviceEEPROMRequest) {
            // Synchronous EEPROM read carrying the current RequestHeaderValue.
            object[] results = this.Invoke("PoPGetDeviceEEPROM", new object[] {
                        GetDeviceEEPROMRequest});
            // The reply is a fresh DeviceEEPROMType deserialized from the response, separate from
            // the request object.
            return ((DeviceEEPROMType)(results[0]));
        }
        
        /// <summary>
        /// Begins the EEPROM request with the usual callback and state.
        /// </summary>
        public System.IAsyncResult BeginPoPGetDeviceEEPROM(DeviceEEPROMType GetDeviceEEPROMRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPGetDeviceEEPROM", new object[] {
                        GetDeviceEEPROMRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the EEPROM request, rethrowing any failure.
        /// </summary>
        public DeviceEEPROMType EndPoPGetDeviceEEPROM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeviceEEPROMType)(results[0]));
        }
        
        /// <summary>
        /// Starts the async EEPROM read with no userState.
        /// </summary>
        public void PoPGetDeviceEEPROMAsync(DeviceEEPROMType GetDeviceEEPROMRequest) {
            this.PoPGetDeviceEEPROMAsync(GetDeviceEEPROMRequest, null);
        }
        
        /// <summary>
        /// Delivers the EEPROM contents through PoPGetDeviceEEPROMCompleted.
        /// </summary>
        public void PoPGetDeviceEEPROMAsync(DeviceEEPROMType GetDeviceEEPROMRequest, object userState) {
            // Delegate created lazily, once per client instance.
            if ((this.PoPGetDeviceEEPROMOperationCompleted == null)) {
                this.PoPGetDeviceEEPROMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPGetDeviceEEPROMOperationCompleted);
            }
            // Runs the EEPROM exchange in the background.
            this.InvokeAsync("PoPGetDeviceEEPROM", new object[] {
                        GetDeviceEEPROMRequest}, this.PoPGetDeviceEEPROMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback posted back when the EEPROM exchange ends.
        /// </summary>
        private void OnPoPGetDeviceEEPROMOperationCompleted(object arg) {
            // Result is dropped if nothing listens.
            if ((this.PoPGetDeviceEEPROMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw result array in the typed event args.
                this.PoPGetDeviceEEPROMCompleted(this, new PoPGetDeviceEEPROMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is untyped; the GetMethodListResponse element is read into a MethodList.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethodList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodListResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public MethodList GetMethodList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMethodListRequest) {
            // Blocking call; faults become exceptions rather than an empty list.
            object[] results = this.Invoke("GetMethodList", new object[] {
                        GetMethodListRequest});
            // Index 0 is the deserialized MethodList.
            return ((MethodList)(results[0]));
        }
        
        /// <summary>
        /// Starts GetMethodList without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetMethodList(object GetMethodListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMethodList", new object[] {
                        GetMethodListRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetMethodList and returns its MethodList.
        /// </summary>
        public MethodList EndGetMethodList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MethodList)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetMethodListAsync(object GetMethodListRequest) {
            this.GetMethodListAsync(GetMethodListRequest, null);
        }
        
        /// <summary>
        /// Event-based method list request, reported by GetMethodListCompleted.
        /// </summary>
        public void GetMethodListAsync(object GetMethodListRequest, object userState) {
            // The callback is built the first time and reused afterwards.
            if ((this.GetMethodListOperationCompleted == null)) {
                this.GetMethodListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodListOperationCompleted);
            }
            // Sends the request and returns at once.
            this.InvokeAsync("GetMethodList", new object[] {
                        GetMethodListRequest}, this.GetMethodListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetMethodListAsync on the captured context.
        /// </summary>
        private void OnGetMethodListOperationCompleted(object arg) {
            // No subscribers means the list is discarded.
            if ((this.GetMethodListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards completion data to GetMethodListCompleted handlers.
                this.GetMethodListCompleted(this, new GetMethodListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Untyped request; the reply element GetPoPConfigurationResponse is deserialized into
        /// PoP_Configuration.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetPoPConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPoPConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoP_Configuration GetPoPConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetPoPConfigurationRequest) {
            // Synchronous configuration fetch with the current header.
            object[] results = this.Invoke("GetPoPConfiguration", new object[] {
                        GetPoPConfigurationRequest});
            // Returns the first and only reply value as PoP_Configuration.
            return ((PoP_Configuration)(results[0]));
        }
        
        /// <summary>
        /// Begins the configuration fetch.
        /// </summary>
        public System.IAsyncResult BeginGetPoPConfiguration(object GetPoPConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPoPConfiguration", new object[] {
                        GetPoPConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the fetch, rethrowing errors from the exchange.
        /// </summary>
        public PoP_Configuration EndGetPoPConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoP_Configuration)(results[0]));
        }
        
        /// <summary>
        /// Async fetch without userState.
        /// </summary>
        public void GetPoPConfigurationAsync(object GetPoPConfigurationRequest) {
            this.GetPoPConfigurationAsync(GetPoPConfigurationRequest, null);
        }
        
        /// <summary>
        /// Reports the configuration through GetPoPConfigurationCompleted.
        /// </summary>
        public void GetPoPConfigurationAsync(object GetPoPConfigurationRequest, object userState) {
            // One-time lazy creation of the completion delegate.
            if ((this.GetPoPConfigurationOperationCompleted == null)) {
                this.GetPoPConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPoPConfigurationOperationCompleted);
            }
            // Queues the fetch and returns.
            this.InvokeAsync("GetPoPConfiguration", new object[] {
                        GetPoPConfigurationRequest}, this.GetPoPConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the configuration fetch completes.
        /// </summary>
        private void OnGetPoPConfigurationOperationCompleted(object arg) {
            // Silent when no handler is attached.
            if ((this.GetPoPConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the outcome into GetPoPConfigurationCompletedEventArgs.
                this.GetPoPConfigurationCompleted(this, new GetPoPConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Untyped request; the reply is read as PoPControl from GetPoPControlResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetPoPControl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPoPControlResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPControl GetPoPControl([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetPoPControlRequest) {
            // Blocks for the control reply; faults are thrown.
            object[] results = this.Invoke("GetPoPControl", new object[] {
                        GetPoPControlRequest});
            // Casts the single reply value to PoPControl.
            return ((PoPControl)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetPoPControl.
        /// </summary>
        public System.IAsyncResult BeginGetPoPControl(object GetPoPControlRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPoPControl", new object[] {
                        GetPoPControlRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the PoPControl, or throws.
        /// </summary>
        public PoPControl EndGetPoPControl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPControl)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void GetPoPControlAsync(object GetPoPControlRequest) {
            this.GetPoPControlAsync(GetPoPControlRequest, null);
        }
        
        /// <summary>
        /// Event-based control fetch, completed by GetPoPControlCompleted.
        /// </summary>
        public void GetPoPControlAsync(object GetPoPControlRequest, object userState) {
            // Lazily creates the shared callback for this operation.
            if ((this.GetPoPControlOperationCompleted == null)) {
                this.GetPoPControlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPoPControlOperationCompleted);
            }
            // Starts the exchange and returns immediately.
            this.InvokeAsync("GetPoPControl", new object[] {
                        GetPoPControlRequest}, this.GetPoPControlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetPoPControlAsync.
        /// </summary>
        private void OnGetPoPControlOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.GetPoPControlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the completion values to GetPoPControlCompleted.
                this.GetPoPControlCompleted(this, new GetPoPControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Untyped request; the GetPoPStatusResponse element is deserialized as PoPStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetPoPStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPoPStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPStatus GetPoPStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetPoPStatusRequest) {
            // Blocking status query carrying the current RequestHeaderValue.
            object[] results = this.Invoke("GetPoPStatus", new object[] {
                        GetPoPStatusRequest});
            // Index 0 holds the PoPStatus reply.
            return ((PoPStatus)(results[0]));
        }
        
        /// <summary>
        /// Begins the status query for the Begin/End pattern.
        /// </summary>
        public System.IAsyncResult BeginGetPoPStatus(object GetPoPStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPoPStatus", new object[] {
                        GetPoPStatusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the status query, rethrowing any failure.
        /// </summary>
        public PoPStatus EndGetPoPStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPStatus)(results[0]));
        }
        
        /// <summary>
        /// Status query with no userState.
        /// </summary>
        public void GetPoPStatusAsync(object GetPoPStatusRequest) {
            this.GetPoPStatusAsync(GetPoPStatusRequest, null);
        }
        
        /// <summary>
        /// Event-based status query, reported by GetPoPStatusCompleted.
        /// </summary>
        public void GetPoPStatusAsync(object GetPoPStatusRequest, object userState) {
            // The delegate is made on first use and reused by later calls.
            if ((this.GetPoPStatusOperationCompleted == null)) {
                this.GetPoPStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPoPStatusOperationCompleted);
            }
            // Sends the status request in the background.
            this.InvokeAsync("GetPoPStatus", new object[] {
                        GetPoPStatusRequest}, this.GetPoPStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives completion of the status query.
        /// </summary>
        private void OnGetPoPStatusOperationCompleted(object arg) {
            // Outcome is lost if nobody subscribed.
            if ((this.GetPoPStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed status event with the caller's userState.
                this.GetPoPStatusCompleted(this, new GetPoPStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Untyped request; the GetSequenceListResponse element is read into a SequenceList, like
        /// the other list operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetSequenceList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSequenceListResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public SequenceList GetSequenceList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetSequenceListRequest) {
            // Blocks until the reply arrives; SOAP faults and transport failures are thrown here.
            object[] results = this.Invoke("GetSequenceList", new object[] {
                        GetSequenceListRequest});
            // The bare reply carries a single value, taken from index 0 and cast to SequenceList.
            return ((SequenceList)(results[0]));
        }
    }
}
