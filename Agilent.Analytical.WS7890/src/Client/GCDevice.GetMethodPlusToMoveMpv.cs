/*
 * Client-side SOAP proxy members of GCDevice that call remote operations for method, MSD,
 * sequence, status, syringe and configuration data, plus commands such as MSDShutdown, MSDVent and
 * MoveMPV. Each operation has up to three calling styles, and all of them go through the
 * SoapHttpClientProtocol base class. The blocking style uses Invoke, the Begin/End pair uses
 * BeginInvoke and EndInvoke, and the event-based Async style uses InvokeAsync. The Async style
 * keeps one SendOrPostCallback per operation in an instance field, and the base class calls a
 * private On...Completed handler that repackages the outcome and raises the matching Completed
 * event. Every request goes out as a bare, literal document body with the RequestHeaderValue
 * member as a SOAP header, and every reply value is read from slot 0 of the results array and cast
 * to the operation's type.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetMethodMetadataAsync(object GetMethodMetadataRequest) {
            // Passes a null userState, so the GetMethodMetadataCompleted event arrives with
            // UserState null, and the caller cannot use that token to tell this call apart from
            // other pending GetMethodMetadata calls.
            this.GetMethodMetadataAsync(GetMethodMetadataRequest, null);
        }
        
        /// <remarks/>
        public void GetMethodMetadataAsync(object GetMethodMetadataRequest, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls on this instance reuse it instead of allocating a new one each time.
            if ((this.GetMethodMetadataOperationCompleted == null)) {
                // The delegate targets OnGetMethodMetadataOperationCompleted, which is the one
                // place in this class that raises GetMethodMetadataCompleted.
                this.GetMethodMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodMetadataOperationCompleted);
            }
            // InvokeAsync returns at once while the base class sends the request. When the request
            // ends, the cached callback receives an InvokeCompletedEventArgs holding the results,
            // the error, the cancel flag and this userState, and it runs through the
            // synchronization context that was current when the call began.
            this.InvokeAsync("GetMethodMetadata", new object[] {
                        GetMethodMetadataRequest}, this.GetMethodMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The argument is typed object only because SendOrPostCallback takes object; the base
        /// class hands in the completed-call data built by InvokeAsync.
        /// </summary>
        private void OnGetMethodMetadataOperationCompleted(object arg) {
            // If no handler is subscribed, the outcome is dropped, including any Error, so a
            // caller that needs to see failures must subscribe before calling
            // GetMethodMetadataAsync.
            if ((this.GetMethodMetadataCompleted != null)) {
                // The cast matches what InvokeAsync posts to this callback; invoking this handler
                // directly with any other object would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results, the error, the cancel flag and the caller's userState are all
                // copied into the typed args, so a handler reads the whole outcome from one object
                // with this proxy as sender.
                this.GetMethodMetadataCompleted(this, new GetMethodMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethodPlus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodPlusReturnType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public MethodPlusType GetMethodPlus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetMethodPlusParameters GetMethodPlusParametersType) {
            // Invoke blocks until the reply arrives. The parameter is written directly as the body
            // element because the parameter style is bare, the SOAPAction is urn:#GetMethodPlus,
            // and a SOAP fault comes back as an exception thrown here rather than as a returned
            // value.
            object[] results = this.Invoke("GetMethodPlus", new object[] {
                        GetMethodPlusParametersType});
            // A bare reply has one body element, the GetMethodPlusReturnType element in the schema
            // namespace, so the deserialized MethodPlusType sits alone in slot 0.
            return ((MethodPlusType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMethodPlus(GetMethodPlusParameters GetMethodPlusParametersType, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking. The returned IAsyncResult must later be
            // passed to EndGetMethodPlus, and callback, if given, runs when the reply or a failure
            // arrives, with asyncState available on the IAsyncResult.
            return this.BeginInvoke("GetMethodPlus", new object[] {
                        GetMethodPlusParametersType}, callback, asyncState);
        }
        
        /// <remarks/>
        public MethodPlusType EndGetMethodPlus(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and throws any error the call met, so a
            // fault reaches the caller here rather than in BeginGetMethodPlus.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same slot-0 cast as the blocking GetMethodPlus, so both paths return the
            // same kind of value for the same reply.
            return ((MethodPlusType)(results[0]));
        }
        
        /// <remarks/>
        public void GetMethodPlusAsync(GetMethodPlusParameters GetMethodPlusParametersType) {
            // Convenience overload: the null userState flows unchanged into
            // GetMethodPlusCompletedEventArgs.UserState.
            this.GetMethodPlusAsync(GetMethodPlusParametersType, null);
        }
        
        /// <remarks/>
        public void GetMethodPlusAsync(GetMethodPlusParameters GetMethodPlusParametersType, object userState) {
            // Creates the per-operation callback on first use; every later GetMethodPlusAsync call
            // on this instance reuses it.
            if ((this.GetMethodPlusOperationCompleted == null)) {
                this.GetMethodPlusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodPlusOperationCompleted);
            }
            // Each operation has its own callback field and handler, so a finished GetMethodPlus
            // call raises only GetMethodPlusCompleted, even while calls for other operations are
            // pending.
            this.InvokeAsync("GetMethodPlus", new object[] {
                        GetMethodPlusParametersType}, this.GetMethodPlusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by GetMethodPlusAsync, so a handler on a UI thread can
        /// touch controls without marshalling.
        /// </summary>
        private void OnGetMethodPlusOperationCompleted(object arg) {
            // Without a subscriber, the MethodPlusType result or the failure is discarded
            // silently.
            if ((this.GetMethodPlusCompleted != null)) {
                // The base class posts InvokeCompletedEventArgs to this callback, which makes the
                // downcast match.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results array, not an unpacked value, to
                // GetMethodPlusCompletedEventArgs, together with the error, the cancel flag and
                // the caller's userState.
                this.GetMethodPlusCompleted(this, new GetMethodPlusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMSD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMSDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public MSDConfiguration GetMSD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMSDRequest) {
            // The request parameter is typed object, so the proxy puts no limit on what is sent;
            // XmlSerializer writes it as the GetMSDRequest body element in the schema namespace.
            object[] results = this.Invoke("GetMSD", new object[] {
                        GetMSDRequest});
            // Slot 0 holds the deserialized GetMSDResponse element, cast to MSDConfiguration.
            return ((MSDConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMSD(object GetMSDRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of GetMSD; the IAsyncResult is the only handle that EndGetMSD
            // accepts for this call.
            return this.BeginInvoke("GetMSD", new object[] {
                        GetMSDRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public MSDConfiguration EndGetMSD(System.IAsyncResult asyncResult) {
            // Blocks until GetMSD finishes and rethrows its failure, if any, on the calling
            // thread.
            object[] results = this.EndInvoke(asyncResult);
            // Same extraction as the blocking GetMSD: one reply element in slot 0, cast to
            // MSDConfiguration.
            return ((MSDConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void GetMSDAsync(object GetMSDRequest) {
            // Starts GetMSD with no userState token, so the completed args report UserState as
            // null.
            this.GetMSDAsync(GetMSDRequest, null);
        }
        
        /// <remarks/>
        public void GetMSDAsync(object GetMSDRequest, object userState) {
            // Lazy, one-time setup of the GetMSD completion callback for this proxy instance.
            if ((this.GetMSDOperationCompleted == null)) {
                // Binds the callback to OnGetMSDOperationCompleted, keeping GetMSD completions
                // apart from every other operation's.
                this.GetMSDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMSDOperationCompleted);
            }
            // Returns before the reply; the outcome comes back only through GetMSDCompleted, never
            // as a return value.
            this.InvokeAsync("GetMSD", new object[] {
                        GetMSDRequest}, this.GetMSDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when an async GetMSD call ends, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnGetMSDOperationCompleted(object arg) {
            // A call finished with nobody listening leaves no trace; its MSDConfiguration or error
            // is lost.
            if ((this.GetMSDCompleted != null)) {
                // Downcasts the posted data to reach Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMSDCompleted with this proxy as sender and the four parts of the
                // outcome passed through unchanged.
                this.GetMSDCompleted(this, new GetMSDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetReferenceChromatograms", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArray("GetReferenceChromatogramsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ReferenceChromatogram", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ReferenceChromatogramInfo[] GetReferenceChromatograms([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ReferenceChromatogramRequest GetReferenceChromatogramsRequest) {
            // The reply's GetReferenceChromatogramsResponse element is read as an array whose
            // items are unqualified ReferenceChromatogram children; for example, a reply with
            // three such children yields a three-element ReferenceChromatogramInfo array.
            object[] results = this.Invoke("GetReferenceChromatograms", new object[] {
                        GetReferenceChromatogramsRequest});
            // The whole array is the single return value, so it occupies slot 0 and is cast to the
            // array type, not to single items.
            return ((ReferenceChromatogramInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReferenceChromatograms(ReferenceChromatogramRequest GetReferenceChromatogramsRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the request object is sent as the
            // GetReferenceChromatogramsRequest body element, just as in the blocking call.
            return this.BeginInvoke("GetReferenceChromatograms", new object[] {
                        GetReferenceChromatogramsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReferenceChromatogramInfo[] EndGetReferenceChromatograms(System.IAsyncResult asyncResult) {
            // Waits for the reply and throws the call's failure, if any, before any cast happens.
            object[] results = this.EndInvoke(asyncResult);
            // Yields the same array type as the blocking GetReferenceChromatograms.
            return ((ReferenceChromatogramInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenceChromatogramsAsync(ReferenceChromatogramRequest GetReferenceChromatogramsRequest) {
            // Passes null as userState, so overlapping calls cannot be told apart by token in the
            // completed event.
            this.GetReferenceChromatogramsAsync(GetReferenceChromatogramsRequest, null);
        }
        
        /// <remarks/>
        public void GetReferenceChromatogramsAsync(ReferenceChromatogramRequest GetReferenceChromatogramsRequest, object userState) {
            // Creates the completion callback once; later calls reuse the stored delegate.
            if ((this.GetReferenceChromatogramsOperationCompleted == null)) {
                this.GetReferenceChromatogramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceChromatogramsOperationCompleted);
            }
            // Queues the request and returns; the array comes back later through
            // GetReferenceChromatogramsCompleted.
            this.InvokeAsync("GetReferenceChromatograms", new object[] {
                        GetReferenceChromatogramsRequest}, this.GetReferenceChromatogramsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the base class's completion path, on the context captured when the async
        /// call started.
        /// </summary>
        private void OnGetReferenceChromatogramsOperationCompleted(object arg) {
            // Skips all work when no handler is attached, so the array and any error are
            // discarded.
            if ((this.GetReferenceChromatogramsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results, the error, the cancel flag and the userState in
                // GetReferenceChromatogramsCompletedEventArgs for the handlers.
                this.GetReferenceChromatogramsCompleted(this, new GetReferenceChromatogramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSequenceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Sequence GetSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetSequenceRequestType GetSequenceRequest) {
            // Sends GetSequenceRequestType as the GetSequenceRequest body element and blocks for
            // the GetSequenceResponse reply.
            object[] results = this.Invoke("GetSequence", new object[] {
                        GetSequenceRequest});
            // The deserialized Sequence is the only reply element, so it sits in slot 0.
            return ((Sequence)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSequence(GetSequenceRequestType GetSequenceRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair; the call is complete only after EndGetSequence receives this
            // IAsyncResult.
            return this.BeginInvoke("GetSequence", new object[] {
                        GetSequenceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sequence EndGetSequence(System.IAsyncResult asyncResult) {
            // Throws here if the GetSequence call failed, since EndInvoke rethrows the stored
            // error.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-0 extraction as GetSequence, giving a Sequence.
            return ((Sequence)(results[0]));
        }
        
        /// <remarks/>
        public void GetSequenceAsync(GetSequenceRequestType GetSequenceRequest) {
            // Forwards with a null userState token.
            this.GetSequenceAsync(GetSequenceRequest, null);
        }
        
        /// <remarks/>
        public void GetSequenceAsync(GetSequenceRequestType GetSequenceRequest, object userState) {
            // Builds the callback on the first GetSequenceAsync call and keeps it for later calls.
            if ((this.GetSequenceOperationCompleted == null)) {
                this.GetSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSequenceOperationCompleted);
            }
            // The caller's userState travels with the call and is handed back in
            // GetSequenceCompletedEventArgs.
            this.InvokeAsync("GetSequence", new object[] {
                        GetSequenceRequest}, this.GetSequenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivery point for finished async GetSequence calls.
        /// </summary>
        private void OnGetSequenceOperationCompleted(object arg) {
            // Nothing is raised when there are no subscribers.
            if ((this.GetSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetSequenceCompleted with the full outcome, so handlers must check the
                // error or cancel flag before relying on the result.
                this.GetSequenceCompleted(this, new GetSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Status GetStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetStatusRequest) {
            // GetStatus and GetStatusA both return Status but are separate operations with their
            // own SOAPAction, response element and completion event.
            object[] results = this.Invoke("GetStatus", new object[] {
                        GetStatusRequest});
            // Slot 0 holds the deserialized GetStatusResponse element, cast to Status.
            return ((Status)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStatus(object GetStatusRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of GetStatus; the request object is serialized just as in the
            // blocking form.
            return this.BeginInvoke("GetStatus", new object[] {
                        GetStatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public Status EndGetStatus(System.IAsyncResult asyncResult) {
            // Completes the GetStatus call started by BeginGetStatus, blocking if it is still
            // running.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same Status type as the blocking call.
            return ((Status)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusAsync(object GetStatusRequest) {
            // Starts GetStatus with no userState.
            this.GetStatusAsync(GetStatusRequest, null);
        }
        
        /// <remarks/>
        public void GetStatusAsync(object GetStatusRequest, object userState) {
            // One-time creation of the GetStatus completion delegate.
            if ((this.GetStatusOperationCompleted == null)) {
                this.GetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusOperationCompleted);
            }
            // Completion comes back only through GetStatusCompleted, not through
            // GetStatusACompleted, even though both carry a Status.
            this.InvokeAsync("GetStatus", new object[] {
                        GetStatusRequest}, this.GetStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for GetStatus completions only.
        /// </summary>
        private void OnGetStatusOperationCompleted(object arg) {
            // An unobserved GetStatus result or failure is dropped.
            if ((this.GetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetStatusCompleted with the posted results, error, cancel flag and
                // userState.
                this.GetStatusCompleted(this, new GetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetStatusA", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStatusAResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Status GetStatusA([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetStatusARequest) {
            // Same shape as GetStatus, but it posts to the urn:#GetStatusA action and expects a
            // GetStatusAResponse element.
            object[] results = this.Invoke("GetStatusA", new object[] {
                        GetStatusARequest});
            // The single reply element in slot 0 is cast to Status.
            return ((Status)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStatusA(object GetStatusARequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetStatusA; pair it with EndGetStatusA, not EndGetStatus.
            return this.BeginInvoke("GetStatusA", new object[] {
                        GetStatusARequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public Status EndGetStatusA(System.IAsyncResult asyncResult) {
            // Waits for the GetStatusA result and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the blocking GetStatusA.
            return ((Status)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusAAsync(object GetStatusARequest) {
            // Forwards with a null userState.
            this.GetStatusAAsync(GetStatusARequest, null);
        }
        
        /// <remarks/>
        public void GetStatusAAsync(object GetStatusARequest, object userState) {
            // Stores the GetStatusA callback on first use so later calls reuse it.
            if ((this.GetStatusAOperationCompleted == null)) {
                this.GetStatusAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusAOperationCompleted);
            }
            // Queues GetStatusA; its completion is kept apart from GetStatus by a separate field
            // and handler.
            this.InvokeAsync("GetStatusA", new object[] {
                        GetStatusARequest}, this.GetStatusAOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives finished async GetStatusA calls.
        /// </summary>
        private void OnGetStatusAOperationCompleted(object arg) {
            // With no handler attached, the outcome is discarded.
            if ((this.GetStatusACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetStatusACompleted with the full outcome of the call.
                this.GetStatusACompleted(this, new GetStatusACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetSyringeInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSyringeInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public SyringeBarcodeData GetSyringeInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SyringeInfoRequest GetSyringeInfoRequest) {
            // Sends SyringeInfoRequest as the GetSyringeInfoRequest body element and blocks for
            // the GetSyringeInfoResponse reply.
            object[] results = this.Invoke("GetSyringeInfo", new object[] {
                        GetSyringeInfoRequest});
            // The reply element is deserialized as SyringeBarcodeData and taken from slot 0.
            return ((SyringeBarcodeData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSyringeInfo(SyringeInfoRequest GetSyringeInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking GetSyringeInfo; the returned handle belongs to EndGetSyringeInfo.
            return this.BeginInvoke("GetSyringeInfo", new object[] {
                        GetSyringeInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SyringeBarcodeData EndGetSyringeInfo(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            // Returns SyringeBarcodeData, the same type as the blocking form.
            return ((SyringeBarcodeData)(results[0]));
        }
        
        /// <remarks/>
        public void GetSyringeInfoAsync(SyringeInfoRequest GetSyringeInfoRequest) {
            // Uses a null userState token.
            this.GetSyringeInfoAsync(GetSyringeInfoRequest, null);
        }
        
        /// <remarks/>
        public void GetSyringeInfoAsync(SyringeInfoRequest GetSyringeInfoRequest, object userState) {
            // Builds the GetSyringeInfo completion callback once per instance.
            if ((this.GetSyringeInfoOperationCompleted == null)) {
                this.GetSyringeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSyringeInfoOperationCompleted);
            }
            // Returns immediately; the data comes back through GetSyringeInfoCompleted.
            this.InvokeAsync("GetSyringeInfo", new object[] {
                        GetSyringeInfoRequest}, this.GetSyringeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async GetSyringeInfo calls.
        /// </summary>
        private void OnGetSyringeInfoOperationCompleted(object arg) {
            // Drops the result when nobody is subscribed.
            if ((this.GetSyringeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the outcome into GetSyringeInfoCompletedEventArgs and raises the event.
                this.GetSyringeInfoCompleted(this, new GetSyringeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetUserConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public VariableConfiguration GetUserConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetUserConfigurationRequest) {
            // The request is typed object, so the proxy puts no limit on it; the reply is the
            // GetUserConfigurationResponse element.
            object[] results = this.Invoke("GetUserConfiguration", new object[] {
                        GetUserConfigurationRequest});
            // Cast to VariableConfiguration from the single reply slot.
            return ((VariableConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserConfiguration(object GetUserConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of GetUserConfiguration.
            return this.BeginInvoke("GetUserConfiguration", new object[] {
                        GetUserConfigurationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public VariableConfiguration EndGetUserConfiguration(System.IAsyncResult asyncResult) {
            // Waits for GetUserConfiguration and surfaces its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((VariableConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserConfigurationAsync(object GetUserConfigurationRequest) {
            // Null userState overload.
            this.GetUserConfigurationAsync(GetUserConfigurationRequest, null);
        }
        
        /// <remarks/>
        public void GetUserConfigurationAsync(object GetUserConfigurationRequest, object userState) {
            // Lazily creates the GetUserConfiguration callback.
            if ((this.GetUserConfigurationOperationCompleted == null)) {
                this.GetUserConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserConfigurationOperationCompleted);
            }
            // Queues the call; the outcome arrives through GetUserConfigurationCompleted.
            this.InvokeAsync("GetUserConfiguration", new object[] {
                        GetUserConfigurationRequest}, this.GetUserConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives finished GetUserConfiguration calls.
        /// </summary>
        private void OnGetUserConfigurationOperationCompleted(object arg) {
            if ((this.GetUserConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with results, error, cancel flag and userState.
                this.GetUserConfigurationCompleted(this, new GetUserConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetWSDLVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetWSDLVersionResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string GetWSDLVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetWSDLVersionRequest) {
            // Asks the service for its WSDL version; the reply element is read as plain text.
            object[] results = this.Invoke("GetWSDLVersion", new object[] {
                        GetWSDLVersionRequest});
            // Slot 0 holds the text of GetWSDLVersionResponse as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWSDLVersion(object GetWSDLVersionRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of GetWSDLVersion.
            return this.BeginInvoke("GetWSDLVersion", new object[] {
                        GetWSDLVersionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetWSDLVersion(System.IAsyncResult asyncResult) {
            // Rethrows any failure of GetWSDLVersion before the cast.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same string as the blocking call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWSDLVersionAsync(object GetWSDLVersionRequest) {
            // Forwards with a null userState.
            this.GetWSDLVersionAsync(GetWSDLVersionRequest, null);
        }
        
        /// <remarks/>
        public void GetWSDLVersionAsync(object GetWSDLVersionRequest, object userState) {
            // One-time setup of the GetWSDLVersion callback.
            if ((this.GetWSDLVersionOperationCompleted == null)) {
                this.GetWSDLVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSDLVersionOperationCompleted);
            }
            // Queues the call; the version string arrives through GetWSDLVersionCompleted.
            this.InvokeAsync("GetWSDLVersion", new object[] {
                        GetWSDLVersionRequest}, this.GetWSDLVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetWSDLVersion.
        /// </summary>
        private void OnGetWSDLVersionOperationCompleted(object arg) {
            if ((this.GetWSDLVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetWSDLVersionCompleted with the full outcome.
                this.GetWSDLVersionCompleted(this, new GetWSDLVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#IsFeatureSupported", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArray("IsFeatureSupportedResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Features", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public IsFeatureSupportedItem[] IsFeatureSupported([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Features", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] IsFeatureSupportedRequest) {
            // The string array is sent as an IsFeatureSupportedRequest element with one
            // unqualified Features child per entry; with IsNullable false a null entry is not
            // written, so {"x", null, "y"} sends two Features elements.
            object[] results = this.Invoke("IsFeatureSupported", new object[] {
                        IsFeatureSupportedRequest});
            // The reply's Features children come back as the IsFeatureSupportedItem array in slot
            // 0.
            return ((IsFeatureSupportedItem[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsFeatureSupported(string[] IsFeatureSupportedRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking IsFeatureSupported; the array is serialized just as in the blocking
            // form.
            return this.BeginInvoke("IsFeatureSupported", new object[] {
                        IsFeatureSupportedRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public IsFeatureSupportedItem[] EndIsFeatureSupported(System.IAsyncResult asyncResult) {
            // Waits for IsFeatureSupported and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking call.
            return ((IsFeatureSupportedItem[])(results[0]));
        }
        
        /// <remarks/>
        public void IsFeatureSupportedAsync(string[] IsFeatureSupportedRequest) {
            // Null userState overload.
            this.IsFeatureSupportedAsync(IsFeatureSupportedRequest, null);
        }
        
        /// <remarks/>
        public void IsFeatureSupportedAsync(string[] IsFeatureSupportedRequest, object userState) {
            // Creates the IsFeatureSupported callback on first use.
            if ((this.IsFeatureSupportedOperationCompleted == null)) {
                this.IsFeatureSupportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsFeatureSupportedOperationCompleted);
            }
            // Queues the request; the answers arrive through IsFeatureSupportedCompleted.
            this.InvokeAsync("IsFeatureSupported", new object[] {
                        IsFeatureSupportedRequest}, this.IsFeatureSupportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives finished IsFeatureSupported calls.
        /// </summary>
        private void OnIsFeatureSupportedOperationCompleted(object arg) {
            if ((this.IsFeatureSupportedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results and the status of the call.
                this.IsFeatureSupportedCompleted(this, new IsFeatureSupportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MSDShutdown", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MSDShutdownResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object MSDShutdown([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MSDShutdownArgs MSDShutdownRequest) {
            // A command rather than a query: MSDShutdownArgs is sent as the MSDShutdownRequest
            // element, and the caller gets back whatever the serializer built for
            // MSDShutdownResponse, typed only as object.
            object[] results = this.Invoke("MSDShutdown", new object[] {
                        MSDShutdownRequest});
            // Casting to object changes nothing; the value from slot 0 is returned as is.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMSDShutdown(MSDShutdownArgs MSDShutdownRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking MSDShutdown; pair it with EndMSDShutdown.
            return this.BeginInvoke("MSDShutdown", new object[] {
                        MSDShutdownRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndMSDShutdown(System.IAsyncResult asyncResult) {
            // A shutdown failure surfaces here as an exception.
            object[] results = this.EndInvoke(asyncResult);
            // Returns slot 0 unchanged as object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void MSDShutdownAsync(MSDShutdownArgs MSDShutdownRequest) {
            // Null userState overload.
            this.MSDShutdownAsync(MSDShutdownRequest, null);
        }
        
        /// <remarks/>
        public void MSDShutdownAsync(MSDShutdownArgs MSDShutdownRequest, object userState) {
            // Lazily creates the MSDShutdown callback.
            if ((this.MSDShutdownOperationCompleted == null)) {
                this.MSDShutdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMSDShutdownOperationCompleted);
            }
            // Queues MSDShutdown; the outcome comes only through MSDShutdownCompleted.
            this.InvokeAsync("MSDShutdown", new object[] {
                        MSDShutdownRequest}, this.MSDShutdownOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MSDShutdown.
        /// </summary>
        private void OnMSDShutdownOperationCompleted(object arg) {
            // Without a subscriber, an MSDShutdown failure goes unnoticed.
            if ((this.MSDShutdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MSDShutdownCompleted with the error, cancel flag and userState.
                this.MSDShutdownCompleted(this, new MSDShutdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MSDVent", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MSDVentResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object MSDVent([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MSDVentArgs MSDVentRequest) {
            // Sends MSDVentArgs as the MSDVentRequest element; the MSDVentResponse comes back
            // untyped.
            object[] results = this.Invoke("MSDVent", new object[] {
                        MSDVentRequest});
            // Slot 0 is returned as object with no conversion.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMSDVent(MSDVentArgs MSDVentRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking MSDVent; pair it with EndMSDVent.
            return this.BeginInvoke("MSDVent", new object[] {
                        MSDVentRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndMSDVent(System.IAsyncResult asyncResult) {
            // Throws here if the vent call failed.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the untyped reply value.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void MSDVentAsync(MSDVentArgs MSDVentRequest) {
            // Null userState overload.
            this.MSDVentAsync(MSDVentRequest, null);
        }
        
        /// <remarks/>
        public void MSDVentAsync(MSDVentArgs MSDVentRequest, object userState) {
            // Creates the MSDVent callback on first use.
            if ((this.MSDVentOperationCompleted == null)) {
                this.MSDVentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMSDVentOperationCompleted);
            }
            // Queues MSDVent; the outcome arrives through MSDVentCompleted.
            this.InvokeAsync("MSDVent", new object[] {
                        MSDVentRequest}, this.MSDVentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MSDVent.
        /// </summary>
        private void OnMSDVentOperationCompleted(object arg) {
            if ((this.MSDVentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MSDVentCompleted with the full outcome, so handlers should check Error
                // first.
                this.MSDVentCompleted(this, new MSDVentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MoveMPV", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MoveMPVResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object MoveMPV([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MoveMPVReq MoveMPVRequest) {
            // Sends MoveMPVReq as the MoveMPVRequest element under the urn:#MoveMPV action and
            // blocks for the untyped MoveMPVResponse.
            object[] results = this.Invoke("MoveMPV", new object[] {
                        MoveMPVRequest});
            // Slot 0 is returned as object unchanged.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveMPV(MoveMPVReq MoveMPVRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking MoveMPV; the handle must go to EndMoveMPV.
            return this.BeginInvoke("MoveMPV", new object[] {
                        MoveMPVRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndMoveMPV(System.IAsyncResult asyncResult) {
            // Waits for MoveMPV and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the untyped reply value.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void MoveMPVAsync(MoveMPVReq MoveMPVRequest) {
            // Forwards with a null userState.
            this.MoveMPVAsync(MoveMPVRequest, null);
        }
        
        /// <remarks/>
        public void MoveMPVAsync(MoveMPVReq MoveMPVRequest, object userState) {
            // The MoveMPV callback is created once and stored for later calls.
            if ((this.MoveMPVOperationCompleted == null)) {
                this.MoveMPVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveMPVOperationCompleted);
            }
            // Queues MoveMPV; its result is delivered only through the delegate stored in
            // MoveMPVOperationCompleted.
            this.InvokeAsync("MoveMPV", new object[] {
                        MoveMPVRequest}, this.MoveMPVOperationCompleted, userState);
        }
    }
}
