/*
 * Client-side SOAP proxy calls for thirteen GC7890 "set" operations. Each operation is offered in
 * three ways: a blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async
 * call that raises a Completed event. Every form wraps its single argument in a one-element object
 * array and hands it, with the operation name, to the SoapHttpClientProtocol base class. The base
 * class serializes the argument as a bare, document-literal body element in the GC7890 schema
 * namespace and reads the reply element's content back as results[0]. The only state kept here is
 * one lazily created completion delegate per operation, which the Async overloads reuse.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetInSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetInSequenceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetInSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] bool SetInSequenceRequest) {
            // Invoke blocks until the response or a fault arrives. The SOAP action sent is
            // "urn:#SetInSequence", and the value of the RequestHeaderValue member travels as a
            // SOAP header. Because the style is Bare, the bool becomes the whole body: an element
            // named SetInSequenceRequest holding xsd:boolean text ("true" or "false").
            object[] results = this.Invoke("SetInSequence", new object[] {
                        SetInSequenceRequest});
            // The array has exactly one entry because the method has one return value and no ref
            // or out parameters. A SOAP fault is thrown from Invoke as a SoapException, so this
            // line runs only on success. It returns the content of SetInSequenceResponse, typed
            // only as object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetInSequence(bool SetInSequenceRequest, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The callback, if given, runs on a thread the base class chooses and
            // is not marshalled back to the caller's context. The returned IAsyncResult must later
            // be passed to EndSetInSequence.
            return this.BeginInvoke("SetInSequence", new object[] {
                        SetInSequenceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetInSequence(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished and rethrows any transport or SOAP
            // failure here rather than in BeginSetInSequence. The asyncResult must come from a
            // Begin call on this same proxy instance.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetInSequenceAsync(bool SetInSequenceRequest) {
            // A null userState means the completion event arrives with a null UserState, so
            // callers who issue overlapping calls need the two-argument overload to tell the
            // completions apart.
            this.SetInSequenceAsync(SetInSequenceRequest, null);
        }
        
        /// <remarks/>
        public void SetInSequenceAsync(bool SetInSequenceRequest, object userState) {
            // The completion delegate is built on first use and stored in a field, so later calls
            // reuse one delegate instead of allocating a new one each time.
            if ((this.SetInSequenceOperationCompleted == null)) {
                this.SetInSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInSequenceOperationCompleted);
            }
            // InvokeAsync returns immediately. The base class captures the caller's
            // synchronization context and posts the stored delegate back through it, so in a UI
            // application the completion runs on the UI thread. A non-null userState that matches
            // a still-pending call is rejected by the base class.
            this.InvokeAsync("SetInSequence", new object[] {
                        SetInSequenceRequest}, this.SetInSequenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the SetInSequence call ends, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnSetInSequenceOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any error, and the caller
            // receives no signal that the call finished.
            if ((this.SetInSequenceCompleted != null)) {
                // The cast holds because the base class always passes InvokeCompletedEventArgs to
                // a callback supplied through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results array, the error, the cancelled flag and the caller's
                // userState unchanged. The proxy itself is passed as the sender.
                this.SetInSequenceCompleted(this, new SetInSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetInstrumentSchedule", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetInstrumentScheduleResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetInstrumentSchedule([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("ScheduleEntry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] InstrumentScheduleEntryType[] InstrumentSchedule) {
            // The array is wrapped in an element named InstrumentSchedule in the GC7890 namespace.
            // Each entry is written as an unqualified ScheduleEntry child, so the children carry
            // no namespace. Because IsNullable is false, null entries are left out rather than
            // written as nil. For example, an array of {a, null, b} sends two ScheduleEntry
            // elements.
            object[] results = this.Invoke("SetInstrumentSchedule", new object[] {
                        InstrumentSchedule});
            // Holds the content of SetInstrumentScheduleResponse. A fault or HTTP error surfaces
            // as an exception from Invoke instead.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetInstrumentSchedule(InstrumentScheduleEntryType[] InstrumentSchedule, System.AsyncCallback callback, object asyncState) {
            // Same argument packing as the blocking call, so the array is serialized only when the
            // request is actually written, not when it is captured here.
            return this.BeginInvoke("SetInstrumentSchedule", new object[] {
                        InstrumentSchedule}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetInstrumentSchedule(System.IAsyncResult asyncResult) {
            // Any exception from the schedule request is rethrown here, so callers must wrap the
            // End call rather than the Begin call in their error handling.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetInstrumentScheduleAsync(InstrumentScheduleEntryType[] InstrumentSchedule) {
            // Delegates to the two-argument overload with no userState.
            this.SetInstrumentScheduleAsync(InstrumentSchedule, null);
        }
        
        /// <remarks/>
        public void SetInstrumentScheduleAsync(InstrumentScheduleEntryType[] InstrumentSchedule, object userState) {
            // The delegate is created once per proxy instance and shared by every
            // SetInstrumentScheduleAsync call made on it.
            if ((this.SetInstrumentScheduleOperationCompleted == null)) {
                this.SetInstrumentScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInstrumentScheduleOperationCompleted);
            }
            // The schedule array is referenced, not copied, so changing it before the request is
            // sent can change what goes on the wire.
            this.InvokeAsync("SetInstrumentSchedule", new object[] {
                        InstrumentSchedule}, this.SetInstrumentScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's generic completion callback to the strongly named
        /// SetInstrumentScheduleCompleted event.
        /// </summary>
        private void OnSetInstrumentScheduleOperationCompleted(object arg) {
            // A call that completes with no handler attached loses its result and its error.
            if ((this.SetInstrumentScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the unprocessed Results array. Error is set when the call
                // failed, and Cancelled is set when the call was cancelled through the base class.
                this.SetInstrumentScheduleCompleted(this, new SetInstrumentScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetKeyboardLock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetKeyboardLockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetKeyboardLock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] KeyboardLockModeEnum SetKeyboardLockRequest) {
            // The enum is serialized as its XML enumeration text, not its numeric value. Casting
            // an undefined number into KeyboardLockModeEnum makes XmlSerializer throw before
            // anything is sent.
            object[] results = this.Invoke("SetKeyboardLock", new object[] {
                        SetKeyboardLockRequest});
            // Returns the content of SetKeyboardLockResponse as an untyped object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetKeyboardLock(KeyboardLockModeEnum SetKeyboardLockRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form of SetKeyboardLock. It must be paired with exactly one EndSetKeyboardLock
            // call on the returned IAsyncResult.
            return this.BeginInvoke("SetKeyboardLock", new object[] {
                        SetKeyboardLockRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetKeyboardLock(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows a fault raised by the instrument service.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetKeyboardLockAsync(KeyboardLockModeEnum SetKeyboardLockRequest) {
            // Uses a null userState, which leaves overlapping SetKeyboardLock completions
            // indistinguishable to a handler.
            this.SetKeyboardLockAsync(SetKeyboardLockRequest, null);
        }
        
        /// <remarks/>
        public void SetKeyboardLockAsync(KeyboardLockModeEnum SetKeyboardLockRequest, object userState) {
            // The delegate field is shared across calls, so it is checked for null before the
            // first assignment.
            if ((this.SetKeyboardLockOperationCompleted == null)) {
                this.SetKeyboardLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetKeyboardLockOperationCompleted);
            }
            // The enum is boxed into the argument array, and serialization happens when the base
            // class writes the request.
            this.InvokeAsync("SetKeyboardLock", new object[] {
                        SetKeyboardLockRequest}, this.SetKeyboardLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured synchronization context, so handlers may touch UI objects
        /// created on that thread.
        /// </summary>
        private void OnSetKeyboardLockOperationCompleted(object arg) {
            // Checks for subscribers first so that nothing is allocated when no one listens.
            if ((this.SetKeyboardLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the generic completion data into SetKeyboardLockCompletedEventArgs for
                // subscribers.
                this.SetKeyboardLockCompleted(this, new SetKeyboardLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetLinerInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetLinerInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetLinerInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LinerBarcodeData SetLinerInfoRequest) {
            // The LinerBarcodeData object becomes a body element named SetLinerInfoRequest. Its
            // own members are mapped by the XmlSerializer attributes on that type.
            object[] results = this.Invoke("SetLinerInfo", new object[] {
                        SetLinerInfoRequest});
            // Returns the content of SetLinerInfoResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLinerInfo(LinerBarcodeData SetLinerInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form; the callback and asyncState are passed through unchanged to the base
            // class.
            return this.BeginInvoke("SetLinerInfo", new object[] {
                        SetLinerInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetLinerInfo(System.IAsyncResult asyncResult) {
            // Completes a BeginSetLinerInfo call and rethrows any failure it hit.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetLinerInfoAsync(LinerBarcodeData SetLinerInfoRequest) {
            // Two-argument overload with a null userState.
            this.SetLinerInfoAsync(SetLinerInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetLinerInfoAsync(LinerBarcodeData SetLinerInfoRequest, object userState) {
            // Lazy one-time creation of the completion delegate for SetLinerInfo.
            if ((this.SetLinerInfoOperationCompleted == null)) {
                this.SetLinerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLinerInfoOperationCompleted);
            }
            // The request object is held by reference until the base class serializes it, so it
            // should not be mutated while the call is pending.
            this.InvokeAsync("SetLinerInfo", new object[] {
                        SetLinerInfoRequest}, this.SetLinerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SetLinerInfo, running on the context captured when the Async call
        /// was made.
        /// </summary>
        private void OnSetLinerInfoOperationCompleted(object arg) {
            // No subscriber means the result and any error are discarded.
            if ((this.SetLinerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation state and userState into
                // SetLinerInfoCompletedEventArgs.
                this.SetLinerInfoCompleted(this, new SetLinerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetLocalClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetLocalClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LocalClockType SetLocalClockRequest) {
            // The action is "urn:#SetLocalClock", but the reply is expected in an element named
            // SetClockResponse. The two names differ, and the return mapping depends on the reply
            // using the latter.
            object[] results = this.Invoke("SetLocalClock", new object[] {
                        SetLocalClockRequest});
            // Returns the deserialized content of SetClockResponse as object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLocalClock(LocalClockType SetLocalClockRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form for SetLocalClock; its IAsyncResult must be finished with
            // EndSetLocalClock.
            return this.BeginInvoke("SetLocalClock", new object[] {
                        SetLocalClockRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetLocalClock(System.IAsyncResult asyncResult) {
            // Rethrows any error from the call, including a reply the serializer cannot map to
            // SetClockResponse.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetLocalClockAsync(LocalClockType SetLocalClockRequest) {
            // Starts the call with no userState.
            this.SetLocalClockAsync(SetLocalClockRequest, null);
        }
        
        /// <remarks/>
        public void SetLocalClockAsync(LocalClockType SetLocalClockRequest, object userState) {
            // The delegate is built once and reused for every SetLocalClockAsync call on this
            // proxy.
            if ((this.SetLocalClockOperationCompleted == null)) {
                this.SetLocalClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLocalClockOperationCompleted);
            }
            // Returns immediately; completion arrives through SetLocalClockCompleted.
            this.InvokeAsync("SetLocalClock", new object[] {
                        SetLocalClockRequest}, this.SetLocalClockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SetLocalClock.
        /// </summary>
        private void OnSetLocalClockOperationCompleted(object arg) {
            // Events with no handlers are skipped, so failures go unreported when nothing is
            // subscribed.
            if ((this.SetLocalClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds SetLocalClockCompletedEventArgs from the base class's
                // InvokeCompletedEventArgs fields, one for one.
                this.SetLocalClockCompleted(this, new SetLocalClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] Method SetMethodRequest) {
            // Sends the Method object as a SetMethodRequest body element. Its size depends on how
            // much of the object graph the serializer writes.
            object[] results = this.Invoke("SetMethod", new object[] {
                        SetMethodRequest});
            // Returns the content of SetMethodResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMethod(Method SetMethodRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form of SetMethod; the Method instance is captured by reference.
            return this.BeginInvoke("SetMethod", new object[] {
                        SetMethodRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetMethod(System.IAsyncResult asyncResult) {
            // Waits for and completes the SetMethod call, rethrowing any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetMethodAsync(Method SetMethodRequest) {
            // Delegates with a null userState.
            this.SetMethodAsync(SetMethodRequest, null);
        }
        
        /// <remarks/>
        public void SetMethodAsync(Method SetMethodRequest, object userState) {
            // One-time creation of the SetMethod completion delegate.
            if ((this.SetMethodOperationCompleted == null)) {
                this.SetMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMethodOperationCompleted);
            }
            // Queues the SetMethod request through the base class's event-based pattern.
            this.InvokeAsync("SetMethod", new object[] {
                        SetMethodRequest}, this.SetMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the caller's captured context when SetMethod ends.
        /// </summary>
        private void OnSetMethodOperationCompleted(object arg) {
            // Unsubscribed completions are silently ignored.
            if ((this.SetMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data to SetMethodCompleted subscribers.
                this.SetMethodCompleted(this, new SetMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMethodPlus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetMethodPlusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMethodPlus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetMethodPlusParameters SetMethodPlusParametersType) {
            // Here the parameter is named SetMethodPlusParametersType, so the body element carries
            // that name rather than one ending in "Request". Renaming the parameter would change
            // the element name on the wire.
            object[] results = this.Invoke("SetMethodPlus", new object[] {
                        SetMethodPlusParametersType});
            // Returns the content of SetMethodPlusResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMethodPlus(SetMethodPlusParameters SetMethodPlusParametersType, System.AsyncCallback callback, object asyncState) {
            // Begin form; the argument name matches the blocking overload, although it plays no
            // part in serialization here.
            return this.BeginInvoke("SetMethodPlus", new object[] {
                        SetMethodPlusParametersType}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetMethodPlus(System.IAsyncResult asyncResult) {
            // Completes BeginSetMethodPlus and surfaces any exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetMethodPlusAsync(SetMethodPlusParameters SetMethodPlusParametersType) {
            // Null userState overload.
            this.SetMethodPlusAsync(SetMethodPlusParametersType, null);
        }
        
        /// <remarks/>
        public void SetMethodPlusAsync(SetMethodPlusParameters SetMethodPlusParametersType, object userState) {
            // Lazy creation of the SetMethodPlus completion delegate.
            if ((this.SetMethodPlusOperationCompleted == null)) {
                this.SetMethodPlusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMethodPlusOperationCompleted);
            }
            // Starts the SetMethodPlus call asynchronously and returns at once.
            this.InvokeAsync("SetMethodPlus", new object[] {
                        SetMethodPlusParametersType}, this.SetMethodPlusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SetMethodPlus.
        /// </summary>
        private void OnSetMethodPlusOperationCompleted(object arg) {
            // A missing handler discards both the result and the error.
            if ((this.SetMethodPlusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values to SetMethodPlusCompleted.
                this.SetMethodPlusCompleted(this, new SetMethodPlusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMSD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetMSDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMSD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MSDConfiguration SetMSDRequest) {
            // Sends the MSDConfiguration object as the SetMSDRequest element in the GC7890
            // namespace.
            object[] results = this.Invoke("SetMSD", new object[] {
                        SetMSDRequest});
            // Returns the content of SetMSDResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMSD(MSDConfiguration SetMSDRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form for SetMSD.
            return this.BeginInvoke("SetMSD", new object[] {
                        SetMSDRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetMSD(System.IAsyncResult asyncResult) {
            // Rethrows any error from the SetMSD call.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetMSDAsync(MSDConfiguration SetMSDRequest) {
            // Delegates with no userState.
            this.SetMSDAsync(SetMSDRequest, null);
        }
        
        /// <remarks/>
        public void SetMSDAsync(MSDConfiguration SetMSDRequest, object userState) {
            // The delegate is created once per instance.
            if ((this.SetMSDOperationCompleted == null)) {
                this.SetMSDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMSDOperationCompleted);
            }
            // Non-blocking start of SetMSD; the outcome is reported through SetMSDCompleted.
            this.InvokeAsync("SetMSD", new object[] {
                        SetMSDRequest}, this.SetMSDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when SetMSD finishes, on the captured context.
        /// </summary>
        private void OnSetMSDOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached.
            if ((this.SetMSDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the generic completion into SetMSDCompletedEventArgs.
                this.SetMSDCompleted(this, new SetMSDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetNetworkHostName", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetNetworkHostNameResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetNetworkHostName([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string SetNetworkHostNameRequest) {
            // The host name is sent as the text of SetNetworkHostNameRequest. An empty string
            // produces an empty element, and the proxy checks neither format nor length.
            object[] results = this.Invoke("SetNetworkHostName", new object[] {
                        SetNetworkHostNameRequest});
            // Returns the content of SetNetworkHostNameResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetNetworkHostName(string SetNetworkHostNameRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form; strings are immutable, so the captured argument cannot change before
            // sending.
            return this.BeginInvoke("SetNetworkHostName", new object[] {
                        SetNetworkHostNameRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetNetworkHostName(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault the service returned for the name.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetNetworkHostNameAsync(string SetNetworkHostNameRequest) {
            // Null userState overload.
            this.SetNetworkHostNameAsync(SetNetworkHostNameRequest, null);
        }
        
        /// <remarks/>
        public void SetNetworkHostNameAsync(string SetNetworkHostNameRequest, object userState) {
            // One-time creation of the completion delegate.
            if ((this.SetNetworkHostNameOperationCompleted == null)) {
                this.SetNetworkHostNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNetworkHostNameOperationCompleted);
            }
            // Asynchronous start of SetNetworkHostName.
            this.InvokeAsync("SetNetworkHostName", new object[] {
                        SetNetworkHostNameRequest}, this.SetNetworkHostNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SetNetworkHostName.
        /// </summary>
        private void OnSetNetworkHostNameOperationCompleted(object arg) {
            // Skips raising the event when it has no subscribers.
            if ((this.SetNetworkHostNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the results and error to SetNetworkHostNameCompleted handlers.
                this.SetNetworkHostNameCompleted(this, new SetNetworkHostNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetRecoverableErrorsForNextRun", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetRecoverableErrorsForNextRunResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetRecoverableErrorsForNextRun([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Errors", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] RecoverableError[] SetRecoverableErrorsForNextRunRequest) {
            // The array is wrapped in a SetRecoverableErrorsForNextRunRequest element, and each
            // item is an unqualified element named Errors. Null items are omitted because
            // IsNullable is false, so the count sent can be smaller than the array length.
            object[] results = this.Invoke("SetRecoverableErrorsForNextRun", new object[] {
                        SetRecoverableErrorsForNextRunRequest});
            // Returns the content of SetRecoverableErrorsForNextRunResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetRecoverableErrorsForNextRun(RecoverableError[] SetRecoverableErrorsForNextRunRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form; the array is referenced, not copied, until the request is written.
            return this.BeginInvoke("SetRecoverableErrorsForNextRun", new object[] {
                        SetRecoverableErrorsForNextRunRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetRecoverableErrorsForNextRun(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetRecoverableErrorsForNextRunAsync(RecoverableError[] SetRecoverableErrorsForNextRunRequest) {
            // Delegates with a null userState.
            this.SetRecoverableErrorsForNextRunAsync(SetRecoverableErrorsForNextRunRequest, null);
        }
        
        /// <remarks/>
        public void SetRecoverableErrorsForNextRunAsync(RecoverableError[] SetRecoverableErrorsForNextRunRequest, object userState) {
            // Lazy, reused completion delegate for this operation.
            if ((this.SetRecoverableErrorsForNextRunOperationCompleted == null)) {
                this.SetRecoverableErrorsForNextRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRecoverableErrorsForNextRunOperationCompleted);
            }
            // Returns at once; completion is posted through the caller's synchronization context.
            this.InvokeAsync("SetRecoverableErrorsForNextRun", new object[] {
                        SetRecoverableErrorsForNextRunRequest}, this.SetRecoverableErrorsForNextRunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SetRecoverableErrorsForNextRun.
        /// </summary>
        private void OnSetRecoverableErrorsForNextRunOperationCompleted(object arg) {
            // No handler means the outcome is dropped.
            if ((this.SetRecoverableErrorsForNextRunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values to the matching event.
                this.SetRecoverableErrorsForNextRunCompleted(this, new SetRecoverableErrorsForNextRunCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetSequenceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetSequenceRequestType SetSequenceRequest) {
            // Sends the SetSequenceRequestType object as the SetSequenceRequest body element.
            object[] results = this.Invoke("SetSequence", new object[] {
                        SetSequenceRequest});
            // Returns the content of SetSequenceResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSequence(SetSequenceRequestType SetSequenceRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form for SetSequence.
            return this.BeginInvoke("SetSequence", new object[] {
                        SetSequenceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetSequence(System.IAsyncResult asyncResult) {
            // Completes SetSequence and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetSequenceAsync(SetSequenceRequestType SetSequenceRequest) {
            // Null userState overload.
            this.SetSequenceAsync(SetSequenceRequest, null);
        }
        
        /// <remarks/>
        public void SetSequenceAsync(SetSequenceRequestType SetSequenceRequest, object userState) {
            // One-time creation of the SetSequence completion delegate.
            if ((this.SetSequenceOperationCompleted == null)) {
                this.SetSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSequenceOperationCompleted);
            }
            // Starts SetSequence without blocking.
            this.InvokeAsync("SetSequence", new object[] {
                        SetSequenceRequest}, this.SetSequenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when SetSequence ends.
        /// </summary>
        private void OnSetSequenceOperationCompleted(object arg) {
            // Silently ignores completion when nothing is subscribed.
            if ((this.SetSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SetSequenceCompleted with the forwarded completion data.
                this.SetSequenceCompleted(this, new SetSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetSleepHold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetSleepHoldResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetSleepHold([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] bool SetSleepHoldRequest) {
            // The bool goes as xsd:boolean text in a SetSleepHoldRequest element, under action
            // "urn:#SetSleepHold".
            object[] results = this.Invoke("SetSleepHold", new object[] {
                        SetSleepHoldRequest});
            // Returns the content of SetSleepHoldResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSleepHold(bool SetSleepHoldRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form; the bool is boxed into the argument array.
            return this.BeginInvoke("SetSleepHold", new object[] {
                        SetSleepHoldRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetSleepHold(System.IAsyncResult asyncResult) {
            // Completes SetSleepHold and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetSleepHoldAsync(bool SetSleepHoldRequest) {
            // Delegates with no userState.
            this.SetSleepHoldAsync(SetSleepHoldRequest, null);
        }
        
        /// <remarks/>
        public void SetSleepHoldAsync(bool SetSleepHoldRequest, object userState) {
            // The delegate is created once and reused.
            if ((this.SetSleepHoldOperationCompleted == null)) {
                this.SetSleepHoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSleepHoldOperationCompleted);
            }
            // Non-blocking start of SetSleepHold.
            this.InvokeAsync("SetSleepHold", new object[] {
                        SetSleepHoldRequest}, this.SetSleepHoldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for SetSleepHold.
        /// </summary>
        private void OnSetSleepHoldOperationCompleted(object arg) {
            // Skips the event when it has no handlers.
            if ((this.SetSleepHoldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all completion values to SetSleepHoldCompleted.
                this.SetSleepHoldCompleted(this, new SetSleepHoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetSyringeInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetSyringeInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetSyringeInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SyringeBarcodeData SetSyringeInfoRequest) {
            // Sends the SyringeBarcodeData object as the SetSyringeInfoRequest element, with the
            // RequestHeaderValue header like every other call here.
            object[] results = this.Invoke("SetSyringeInfo", new object[] {
                        SetSyringeInfoRequest});
            // Returns the content of SetSyringeInfoResponse.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSyringeInfo(SyringeBarcodeData SetSyringeInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form for SetSyringeInfo.
            return this.BeginInvoke("SetSyringeInfo", new object[] {
                        SetSyringeInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetSyringeInfo(System.IAsyncResult asyncResult) {
            // Completes SetSyringeInfo and surfaces any exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetSyringeInfoAsync(SyringeBarcodeData SetSyringeInfoRequest) {
            // Null userState overload.
            this.SetSyringeInfoAsync(SetSyringeInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetSyringeInfoAsync(SyringeBarcodeData SetSyringeInfoRequest, object userState) {
            // Lazy creation of the last operation's completion delegate.
            if ((this.SetSyringeInfoOperationCompleted == null)) {
                this.SetSyringeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSyringeInfoOperationCompleted);
            }
            // Starts SetSyringeInfo asynchronously.
            this.InvokeAsync("SetSyringeInfo", new object[] {
                        SetSyringeInfoRequest}, this.SetSyringeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when SetSyringeInfo finishes, on the context captured at the start.
        /// </summary>
        private void OnSetSyringeInfoOperationCompleted(object arg) {
            // No subscriber means the result and error are lost.
            if ((this.SetSyringeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into SetSyringeInfoCompletedEventArgs for handlers.
                this.SetSyringeInfoCompleted(this, new SetSyringeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
