/*
 * Client-side SOAP calls to a GC7890 instrument service: each operation turns a typed request into
 * a document/literal SOAP message, sends it through SoapHttpClientProtocol, and hands back the
 * deserialized response. Every operation follows the same pattern. A blocking method calls Invoke.
 * A Begin/End pair uses the IAsyncResult pattern. An Async overload pair uses InvokeAsync, with a
 * lazily created SendOrPostCallback and a private handler that raises the matching Completed
 * event. Every operation sends the RequestHeaderValue member as a SOAP header, so that value must
 * be set before any call that should carry it.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the protocol write the RequestHeaderValue member as a
        /// SOAP header on this call. The first SoapDocumentMethod argument becomes the HTTP
        /// SOAPAction value. Literal use with Bare parameters puts the argument directly under the
        /// SOAP body, with no wrapper element named after the method. Because no ElementName is
        /// given, the body element takes the C# parameter name, SetUserConfigurationRequest.
        /// Renaming that parameter therefore changes the XML sent to the instrument.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetUserConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUserConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetUserConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] VariableConfiguration SetUserConfigurationRequest) {
            // Invoke finds this method's metadata by the string name, so the literal must match
            // the C# method name exactly. Invoke serializes the request, posts it to Url, and
            // returns the deserialized response parts. A SOAP fault from the service surfaces here
            // as an exception.
            object[] results = this.Invoke("SetUserConfiguration", new object[] {
                        SetUserConfigurationRequest});
            // Element zero is whatever the serializer built from the SetUserConfigurationResponse
            // element; the cast to object changes nothing, so callers must inspect the runtime
            // type themselves.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This starts the same request without blocking and returns a handle. The handle must
        /// later be passed to EndSetUserConfiguration, which is where the response and any error
        /// are collected.
        /// </summary>
        public System.IAsyncResult BeginSetUserConfiguration(VariableConfiguration SetUserConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserConfiguration", new object[] {
                        SetUserConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks until the call started by BeginSetUserConfiguration finishes, then
        /// returns its results or rethrows its failure. A handle from a different operation's Begin
        /// method would not match this result shape.
        /// </summary>
        public object EndSetUserConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// The event still fires on completion, but with a null user state, so concurrent calls
        /// started through this overload cannot be told apart in the handler.
        /// </summary>
        public void SetUserConfigurationAsync(VariableConfiguration SetUserConfigurationRequest) {
            this.SetUserConfigurationAsync(SetUserConfigurationRequest, null);
        }
        
        public void SetUserConfigurationAsync(VariableConfiguration SetUserConfigurationRequest, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse one delegate instead of allocating a new one each time.
            if ((this.SetUserConfigurationOperationCompleted == null)) {
                this.SetUserConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserConfigurationOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context. When the response
            // arrives, it posts SetUserConfigurationOperationCompleted there with an
            // InvokeCompletedEventArgs holding results, error, cancel flag and userState.
            this.InvokeAsync("SetUserConfiguration", new object[] {
                        SetUserConfigurationRequest}, this.SetUserConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// The protocol calls this handler through the stored SendOrPostCallback; arg is always the
        /// InvokeCompletedEventArgs that InvokeAsync produced.
        /// </summary>
        private void OnSetUserConfigurationOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is dropped silently, including any error,
            // so callers of the Async overloads must subscribe before starting the call.
            if ((this.SetUserConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The generic completion data is rewrapped in the operation-specific event args,
                // so subscribers receive results, error, cancellation flag and the original
                // userState unchanged.
                this.SetUserConfigurationCompleted(this, new SetUserConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array parameter is serialized as one container element named SetValveStatusRequest
        /// in the instrument namespace. Each entry becomes an unqualified Valve child. With
        /// IsNullable false, null entries are left out instead of being written as nil elements, so
        /// the service may receive fewer Valve elements than the array length.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetValveStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetValveStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetValveStatus([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Valve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] SetValveStatusRequestValve[] SetValveStatusRequest) {
            // This is the same blocking path as the other operations. The array goes as the single
            // request part, so an empty array still produces the container element with no Valve
            // children.
            object[] results = this.Invoke("SetValveStatus", new object[] {
                        SetValveStatusRequest});
            // The SetValveStatusResponse element comes back as a plain object; no typed result is
            // defined for this operation.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// The Valve array is captured by reference into the request parts. Changing its entries
        /// before serialization happens may affect what is sent, so callers should leave it
        /// unchanged until the call completes.
        /// </summary>
        public System.IAsyncResult BeginSetValveStatus(SetValveStatusRequestValve[] SetValveStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetValveStatus", new object[] {
                        SetValveStatusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the BeginSetValveStatus call tied to this handle, then returns the
        /// response or throws its error.
        /// </summary>
        public object EndSetValveStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null user state, leaving the completion handler unable to
        /// tell overlapping valve requests apart.
        /// </summary>
        public void SetValveStatusAsync(SetValveStatusRequestValve[] SetValveStatusRequest) {
            this.SetValveStatusAsync(SetValveStatusRequest, null);
        }
        
        /// <summary>
        /// The completion delegate is created once per instance and reused by every later
        /// SetValveStatusAsync call.
        /// </summary>
        public void SetValveStatusAsync(SetValveStatusRequestValve[] SetValveStatusRequest, object userState) {
            if ((this.SetValveStatusOperationCompleted == null)) {
                this.SetValveStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetValveStatusOperationCompleted);
            }
            // The response is posted to the synchronization context that was current when this
            // call was made, not to the thread that received the HTTP reply.
            this.InvokeAsync("SetValveStatus", new object[] {
                        SetValveStatusRequest}, this.SetValveStatusOperationCompleted, userState);
        }
        
        private void OnSetValveStatusOperationCompleted(object arg) {
            // Without a SetValveStatusCompleted subscriber, both the response and any failure are
            // discarded.
            if ((this.SetValveStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetValveStatusCompleted(this, new SetValveStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sleep takes an untyped parameter, so the serializer writes whatever runtime value is
        /// passed under an element named SleepParametersType. The value must be of a type the
        /// XmlSerializer can handle, otherwise serialization throws before anything is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Sleep", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SleepResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Sleep([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object SleepParametersType) {
            // This call blocks the calling thread until the instrument replies or the protocol's
            // Timeout expires.
            object[] results = this.Invoke("Sleep", new object[] {
                        SleepParametersType});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This is the non-blocking form of Sleep; the same untyped parameter rules apply because
        /// serialization uses the identical method metadata.
        /// </summary>
        public System.IAsyncResult BeginSleep(object SleepParametersType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Sleep", new object[] {
                        SleepParametersType}, callback, asyncState);
        }
        
        /// <summary>
        /// This collects the SleepResponse object for the handle returned by BeginSleep, rethrowing
        /// any transport or SOAP fault raised during the call.
        /// </summary>
        public object EndSleep(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This forwards with a null user state to the two-argument overload.
        /// </summary>
        public void SleepAsync(object SleepParametersType) {
            this.SleepAsync(SleepParametersType, null);
        }
        
        public void SleepAsync(object SleepParametersType, object userState) {
            // The lazy delegate set-up here mirrors the other operations; one delegate serves all
            // Sleep requests on this instance.
            if ((this.SleepOperationCompleted == null)) {
                this.SleepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSleepOperationCompleted);
            }
            this.InvokeAsync("Sleep", new object[] {
                        SleepParametersType}, this.SleepOperationCompleted, userState);
        }
        
        /// <summary>
        /// This unpacks the protocol's completion data and forwards it to SleepCompleted
        /// subscribers, if there are any.
        /// </summary>
        private void OnSleepOperationCompleted(object arg) {
            if ((this.SleepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SleepCompleted(this, new SleepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The StartRequest object is serialized as a body element named StartRequest in the
        /// instrument namespace. The reply is read from a StartResponse element and returned as an
        /// untyped object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Start", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StartResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Start([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] StartRequest StartRequest) {
            // The blocking Start call returns only after the service has answered the request,
            // which is no indication of any instrument action finishing afterwards.
            object[] results = this.Invoke("Start", new object[] {
                        StartRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This begins Start asynchronously; EndStart with the returned handle is required to
        /// observe failures.
        /// </summary>
        public System.IAsyncResult BeginStart(StartRequest StartRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Start", new object[] {
                        StartRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the BeginStart call, then returns the untyped response or rethrows its
        /// error.
        /// </summary>
        public object EndStart(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This passes a null state, so StartCompleted handlers cannot distinguish overlapping
        /// Start calls.
        /// </summary>
        public void StartAsync(StartRequest StartRequest) {
            this.StartAsync(StartRequest, null);
        }
        
        public void StartAsync(StartRequest StartRequest, object userState) {
            // This builds the completion delegate once and caches it for later StartAsync calls.
            if ((this.StartOperationCompleted == null)) {
                this.StartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartOperationCompleted);
            }
            this.InvokeAsync("Start", new object[] {
                        StartRequest}, this.StartOperationCompleted, userState);
        }
        
        private void OnStartOperationCompleted(object arg) {
            // If no StartCompleted handler is attached, any error from the call goes unreported.
            if ((this.StartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartCompleted(this, new StartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Stop parameter is untyped and its runtime value is serialized under the StopRequest
        /// element name taken from the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Stop", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StopResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Stop([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object StopRequest) {
            // This is a synchronous Stop; the parameter passes through unchanged to the serializer
            // as the only body part.
            object[] results = this.Invoke("Stop", new object[] {
                        StopRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This starts Stop on the IAsyncResult path; pair it with EndStop.
        /// </summary>
        public System.IAsyncResult BeginStop(object StopRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Stop", new object[] {
                        StopRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// EndStop blocks if the call is still running and surfaces any fault.
        /// </summary>
        public object EndStop(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void StopAsync(object StopRequest) {
            this.StopAsync(StopRequest, null);
        }
        
        /// <summary>
        /// The cached callback is shared by all StopAsync calls on this client instance.
        /// </summary>
        public void StopAsync(object StopRequest, object userState) {
            if ((this.StopOperationCompleted == null)) {
                this.StopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopOperationCompleted);
            }
            this.InvokeAsync("Stop", new object[] {
                        StopRequest}, this.StopOperationCompleted, userState);
        }
        
        private void OnStopOperationCompleted(object arg) {
            // Completion is raised only when StopCompleted has at least one subscriber.
            if ((this.StopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopCompleted(this, new StopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SubscribeToDataRequest body element carries the subscription request. The service's
        /// reply is returned as a plain object taken from SubscribeToDataResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToData", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToDataResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SubscribeToData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SubscribeToDataRequest SubscribeToDataRequest) {
            // This sends the request and blocks until the subscription call itself is answered.
            object[] results = this.Invoke("SubscribeToData", new object[] {
                        SubscribeToDataRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This is the asynchronous form of SubscribeToData; the result is available only through
        /// EndSubscribeToData.
        /// </summary>
        public System.IAsyncResult BeginSubscribeToData(SubscribeToDataRequest SubscribeToDataRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeToData", new object[] {
                        SubscribeToDataRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// This retrieves the untyped SubscribeToDataResponse for the given handle.
        /// </summary>
        public object EndSubscribeToData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SubscribeToDataAsync(SubscribeToDataRequest SubscribeToDataRequest) {
            this.SubscribeToDataAsync(SubscribeToDataRequest, null);
        }
        
        public void SubscribeToDataAsync(SubscribeToDataRequest SubscribeToDataRequest, object userState) {
            // The completion delegate is created only on the first asynchronous subscribe and
            // reused after that.
            if ((this.SubscribeToDataOperationCompleted == null)) {
                this.SubscribeToDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToDataOperationCompleted);
            }
            this.InvokeAsync("SubscribeToData", new object[] {
                        SubscribeToDataRequest}, this.SubscribeToDataOperationCompleted, userState);
        }
        
        private void OnSubscribeToDataOperationCompleted(object arg) {
            // If there are no subscribers, the protocol's completion for SubscribeToData is
            // ignored.
            if ((this.SubscribeToDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubscribeToDataCompleted(this, new SubscribeToDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is one of two operations here with a typed return: the SubscribeToEventsResponse
        /// element is read as an integer. The request is a bare string, sent as a
        /// SubscribeToEventsRequest element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToEvents", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToEventsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public int SubscribeToEvents([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string SubscribeToEventsRequest) {
            object[] results = this.Invoke("SubscribeToEvents", new object[] {
                        SubscribeToEventsRequest});
            // The reply part is unboxed to int, so a response that yields no value in results[0]
            // throws at this cast instead of returning zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This starts the event subscription without blocking; the integer result comes from
        /// EndSubscribeToEvents.
        /// </summary>
        public System.IAsyncResult BeginSubscribeToEvents(string SubscribeToEventsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeToEvents", new object[] {
                        SubscribeToEventsRequest}, callback, asyncState);
        }
        
        public int EndSubscribeToEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing applies here as in the blocking call: the handle's result must
            // contain an integer.
            return ((int)(results[0]));
        }
        
        public void SubscribeToEventsAsync(string SubscribeToEventsRequest) {
            this.SubscribeToEventsAsync(SubscribeToEventsRequest, null);
        }
        
        /// <summary>
        /// Asynchronous results for this operation arrive through SubscribeToEventsCompleted rather
        /// than a return value.
        /// </summary>
        public void SubscribeToEventsAsync(string SubscribeToEventsRequest, object userState) {
            if ((this.SubscribeToEventsOperationCompleted == null)) {
                this.SubscribeToEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToEventsOperationCompleted);
            }
            this.InvokeAsync("SubscribeToEvents", new object[] {
                        SubscribeToEventsRequest}, this.SubscribeToEventsOperationCompleted, userState);
        }
        
        private void OnSubscribeToEventsOperationCompleted(object arg) {
            if ((this.SubscribeToEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw result array; the integer is still the first
                // element.
                this.SubscribeToEventsCompleted(this, new SubscribeToEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter name WakeupParametersType, not its type name WakeupParameters, becomes the
        /// body element name, because the element attribute names no element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Wakeup", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("WakeupResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Wakeup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] WakeupParameters WakeupParametersType) {
            // This sends the Wakeup request and blocks for the untyped WakeupResponse.
            object[] results = this.Invoke("Wakeup", new object[] {
                        WakeupParametersType});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This is the asynchronous Wakeup; the request object should stay unchanged until the call
        /// has been serialized.
        /// </summary>
        public System.IAsyncResult BeginWakeup(WakeupParameters WakeupParametersType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Wakeup", new object[] {
                        WakeupParametersType}, callback, asyncState);
        }
        
        /// <summary>
        /// This returns the WakeupResponse object for this handle or rethrows the call's error.
        /// </summary>
        public object EndWakeup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void WakeupAsync(WakeupParameters WakeupParametersType) {
            this.WakeupAsync(WakeupParametersType, null);
        }
        
        public void WakeupAsync(WakeupParameters WakeupParametersType, object userState) {
            // One delegate is cached for all WakeupAsync calls on this instance.
            if ((this.WakeupOperationCompleted == null)) {
                this.WakeupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWakeupOperationCompleted);
            }
            this.InvokeAsync("Wakeup", new object[] {
                        WakeupParametersType}, this.WakeupOperationCompleted, userState);
        }
        
        private void OnWakeupOperationCompleted(object arg) {
            // Completion is forwarded only when WakeupCompleted has handlers.
            if ((this.WakeupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WakeupCompleted(this, new WakeupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The WriteDisplayRequest object is serialized as the WriteDisplayRequest element; the
        /// reply is an untyped WriteDisplayResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#WriteDisplay", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("WriteDisplayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object WriteDisplay([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] WriteDisplayRequest WriteDisplayRequest) {
            // This blocks until the display write request is acknowledged by the service.
            object[] results = this.Invoke("WriteDisplay", new object[] {
                        WriteDisplayRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This starts WriteDisplay asynchronously; finish it with EndWriteDisplay.
        /// </summary>
        public System.IAsyncResult BeginWriteDisplay(WriteDisplayRequest WriteDisplayRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WriteDisplay", new object[] {
                        WriteDisplayRequest}, callback, asyncState);
        }
        
        public object EndWriteDisplay(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void WriteDisplayAsync(WriteDisplayRequest WriteDisplayRequest) {
            this.WriteDisplayAsync(WriteDisplayRequest, null);
        }
        
        public void WriteDisplayAsync(WriteDisplayRequest WriteDisplayRequest, object userState) {
            // The delegate is lazily created here and reused by later WriteDisplayAsync calls.
            if ((this.WriteDisplayOperationCompleted == null)) {
                this.WriteDisplayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteDisplayOperationCompleted);
            }
            this.InvokeAsync("WriteDisplay", new object[] {
                        WriteDisplayRequest}, this.WriteDisplayOperationCompleted, userState);
        }
        
        private void OnWriteDisplayOperationCompleted(object arg) {
            // A WriteDisplayAsync call with no WriteDisplayCompleted subscriber reports nothing,
            // even on failure.
            if ((this.WriteDisplayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteDisplayCompleted(this, new WriteDisplayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The NPDBeadAdjustment argument is written under the element name AdjustNPDBeadRequest,
        /// taken from the parameter, not from its type.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AdjustNPDBead", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AdjustNPDBeadResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AdjustNPDBead([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] NPDBeadAdjustment AdjustNPDBeadRequest) {
            // This is the blocking bead adjustment call; it returns once the service replies with
            // AdjustNPDBeadResponse.
            object[] results = this.Invoke("AdjustNPDBead", new object[] {
                        AdjustNPDBeadRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This starts AdjustNPDBead asynchronously; pair it with EndAdjustNPDBead.
        /// </summary>
        public System.IAsyncResult BeginAdjustNPDBead(NPDBeadAdjustment AdjustNPDBeadRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdjustNPDBead", new object[] {
                        AdjustNPDBeadRequest}, callback, asyncState);
        }
        
        public object EndAdjustNPDBead(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void AdjustNPDBeadAsync(NPDBeadAdjustment AdjustNPDBeadRequest) {
            this.AdjustNPDBeadAsync(AdjustNPDBeadRequest, null);
        }
        
        public void AdjustNPDBeadAsync(NPDBeadAdjustment AdjustNPDBeadRequest, object userState) {
            // The completion delegate for AdjustNPDBead is built once and cached.
            if ((this.AdjustNPDBeadOperationCompleted == null)) {
                this.AdjustNPDBeadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdjustNPDBeadOperationCompleted);
            }
            this.InvokeAsync("AdjustNPDBead", new object[] {
                        AdjustNPDBeadRequest}, this.AdjustNPDBeadOperationCompleted, userState);
        }
        
        private void OnAdjustNPDBeadOperationCompleted(object arg) {
            // This raises AdjustNPDBeadCompleted only when handlers are attached.
            if ((this.AdjustNPDBeadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdjustNPDBeadCompleted(this, new AdjustNPDBeadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A BarcodeVialRequest object travels as the BarcodeVialRequest element and gets back an
        /// untyped BarcodeVialResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#BarcodeVial", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BarcodeVialResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object BarcodeVial([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] BarcodeVialRequest BarcodeVialRequest) {
            // This blocks until the BarcodeVial reply arrives or the call fails.
            object[] results = this.Invoke("BarcodeVial", new object[] {
                        BarcodeVialRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This is the non-blocking BarcodeVial; the response is collected with EndBarcodeVial.
        /// </summary>
        public System.IAsyncResult BeginBarcodeVial(BarcodeVialRequest BarcodeVialRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BarcodeVial", new object[] {
                        BarcodeVialRequest}, callback, asyncState);
        }
        
        public object EndBarcodeVial(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void BarcodeVialAsync(BarcodeVialRequest BarcodeVialRequest) {
            this.BarcodeVialAsync(BarcodeVialRequest, null);
        }
        
        public void BarcodeVialAsync(BarcodeVialRequest BarcodeVialRequest, object userState) {
            // One cached delegate handles completions for every BarcodeVialAsync call.
            if ((this.BarcodeVialOperationCompleted == null)) {
                this.BarcodeVialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBarcodeVialOperationCompleted);
            }
            this.InvokeAsync("BarcodeVial", new object[] {
                        BarcodeVialRequest}, this.BarcodeVialOperationCompleted, userState);
        }
        
        private void OnBarcodeVialOperationCompleted(object arg) {
            // If BarcodeVialCompleted is unsubscribed, the result and any error are discarded.
            if ((this.BarcodeVialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BarcodeVialCompleted(this, new BarcodeVialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request type is CancelDiagnosticProcedureReq, but on the wire the element is named
        /// CancelDiagnosticProcedureRequest, after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CancelDiagnosticProcedure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelDiagnosticProcedureResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object CancelDiagnosticProcedure([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest) {
            // This is the blocking cancel call; it returns the untyped
            // CancelDiagnosticProcedureResponse.
            object[] results = this.Invoke("CancelDiagnosticProcedure", new object[] {
                        CancelDiagnosticProcedureRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This begins the cancellation request asynchronously; EndCancelDiagnosticProcedure
        /// completes it.
        /// </summary>
        public System.IAsyncResult BeginCancelDiagnosticProcedure(CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelDiagnosticProcedure", new object[] {
                        CancelDiagnosticProcedureRequest}, callback, asyncState);
        }
        
        public object EndCancelDiagnosticProcedure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void CancelDiagnosticProcedureAsync(CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest) {
            this.CancelDiagnosticProcedureAsync(CancelDiagnosticProcedureRequest, null);
        }
        
        public void CancelDiagnosticProcedureAsync(CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest, object userState) {
            // The completion delegate is created on first use and then shared.
            if ((this.CancelDiagnosticProcedureOperationCompleted == null)) {
                this.CancelDiagnosticProcedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelDiagnosticProcedureOperationCompleted);
            }
            this.InvokeAsync("CancelDiagnosticProcedure", new object[] {
                        CancelDiagnosticProcedureRequest}, this.CancelDiagnosticProcedureOperationCompleted, userState);
        }
        
        private void OnCancelDiagnosticProcedureOperationCompleted(object arg) {
            // This raises the completion event only when CancelDiagnosticProcedureCompleted has
            // handlers.
            if ((this.CancelDiagnosticProcedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelDiagnosticProcedureCompleted(this, new CancelDiagnosticProcedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is untyped, so any serializable runtime value is written under the
        /// CancelMaintenanceProcedureRequest element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CancelMaintenanceProcedure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelMaintenanceProcedureResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object CancelMaintenanceProcedure([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object CancelMaintenanceProcedureRequest) {
            // This sends the untyped cancel request and blocks for the reply.
            object[] results = this.Invoke("CancelMaintenanceProcedure", new object[] {
                        CancelMaintenanceProcedureRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// This is the asynchronous form; the same serialization constraints on the object
        /// parameter apply.
        /// </summary>
        public System.IAsyncResult BeginCancelMaintenanceProcedure(object CancelMaintenanceProcedureRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelMaintenanceProcedure", new object[] {
                        CancelMaintenanceProcedureRequest}, callback, asyncState);
        }
        
        public object EndCancelMaintenanceProcedure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void CancelMaintenanceProcedureAsync(object CancelMaintenanceProcedureRequest) {
            this.CancelMaintenanceProcedureAsync(CancelMaintenanceProcedureRequest, null);
        }
        
        public void CancelMaintenanceProcedureAsync(object CancelMaintenanceProcedureRequest, object userState) {
            // The cached delegate serves all CancelMaintenanceProcedureAsync calls.
            if ((this.CancelMaintenanceProcedureOperationCompleted == null)) {
                this.CancelMaintenanceProcedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelMaintenanceProcedureOperationCompleted);
            }
            this.InvokeAsync("CancelMaintenanceProcedure", new object[] {
                        CancelMaintenanceProcedureRequest}, this.CancelMaintenanceProcedureOperationCompleted, userState);
        }
        
        private void OnCancelMaintenanceProcedureOperationCompleted(object arg) {
            // The completion event fires only when CancelMaintenanceProcedureCompleted has
            // subscribers.
            if ((this.CancelMaintenanceProcedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelMaintenanceProcedureCompleted(this, new CancelMaintenanceProcedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the response element name, SequenceCheckResponse, differs from the method name, and
        /// it is deserialized into a SequenceCheckResult. The request goes out as a
        /// SequenceCheckRequest element built from a SequenceCheckRequestType.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CheckSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SequenceCheckResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public SequenceCheckResult CheckSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SequenceCheckRequestType SequenceCheckRequest) {
            // Invoke uses the element names and types declared on this method to read the reply,
            // so the cast below depends on the response matching SequenceCheckResponse.
            object[] results = this.Invoke("CheckSequence", new object[] {
                        SequenceCheckRequest});
            // If the reply carries no SequenceCheckResponse content, results[0] is null and null
            // is returned; any other runtime type would fail the cast with InvalidCastException.
            return ((SequenceCheckResult)(results[0]));
        }
        
        /// <summary>
        /// This starts the sequence check without blocking; the typed result comes only from
        /// EndCheckSequence.
        /// </summary>
        public System.IAsyncResult BeginCheckSequence(SequenceCheckRequestType SequenceCheckRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckSequence", new object[] {
                        SequenceCheckRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the BeginCheckSequence call and casts its first part to
        /// SequenceCheckResult, with the same null and cast behaviour as the blocking method.
        /// </summary>
        public SequenceCheckResult EndCheckSequence(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SequenceCheckResult)(results[0]));
        }
        
        /// <summary>
        /// This forwards to the overload taking a user state, passing null, so completions of
        /// concurrent sequence checks cannot be matched by state.
        /// </summary>
        public void CheckSequenceAsync(SequenceCheckRequestType SequenceCheckRequest) {
            this.CheckSequenceAsync(SequenceCheckRequest, null);
        }
    }
}
