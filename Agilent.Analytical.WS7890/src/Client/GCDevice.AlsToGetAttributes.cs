/*
 * Wraps a set of SOAP operations on a remote instrument service as typed calls on the
 * SoapHttpClientProtocol base class, most of them offered in three calling styles. A synchronous
 * method hands its single argument to Invoke under the operation's name and casts element zero of
 * the returned array. A Begin/End pair does the same through BeginInvoke and EndInvoke. An
 * ...Async overload starts InvokeAsync with a lazily cached SendOrPostCallback whose
 * On...OperationCompleted target raises the matching ...Completed event. The attributes on each
 * synchronous method fix the SOAP action, the header and the literal bare body shape, and the base
 * class finds them through the method-name string, so all three styles share one wire format per
 * operation.
 */
#pragma warning disable 1591

namespace Agilent.Analytical.WS7890.Client {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes null as userState, so the completed event args carry no caller state for telling
        /// overlapping AlsAbort calls apart.
        /// </summary>
        public void AlsAbortAsync(object AlsAbortRequest) {
            this.AlsAbortAsync(AlsAbortRequest, null);
        }

        /// <summary>
        /// Returns at once: InvokeAsync sends the request in the background and later routes the
        /// outcome to OnAlsAbortOperationCompleted through the cached delegate.
        /// </summary>
        public void AlsAbortAsync(object AlsAbortRequest, object userState) {
            // The delegate is built on the first asynchronous AlsAbort call and kept in a field,
            // so every later call reuses that one instance.
            if ((this.AlsAbortOperationCompleted == null)) {
                this.AlsAbortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsAbortOperationCompleted);
            }
            // The string passed as the operation name must match a method of this class that
            // carries the SOAP attributes, because the base class reads the action and message
            // shape from that method's metadata.
            this.InvokeAsync("AlsAbort", new object[] {
                        AlsAbortRequest}, this.AlsAbortOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call has ended, whether it succeeded, failed or was cancelled. The arg
        /// value is the InvokeCompletedEventArgs that the base class built for it.
        /// </summary>
        private void OnAlsAbortOperationCompleted(object arg) {
            // If no AlsAbortCompleted handler is attached, the outcome is dropped silently, and
            // that includes any error.
            if ((this.AlsAbortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error is not thrown here. It is handed, together with Results, Cancelled and
                // the caller's userState, to the event args that subscribers receive.
                this.AlsAbortCompleted(this, new AlsAbortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Before each call, the member named RequestHeaderValue on this instance is serialized
        /// into the SOAP header, so the value it holds at call time is the value sent. Literal use
        /// with the Bare style makes the string argument the whole body element in the GC7890
        /// schema namespace, with no wrapper named after the operation. The reply's
        /// AlsCommandResponse element becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsCommandResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string AlsCommand([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string AlsCommandRequest) {
            // Blocks until the reply arrives. A SOAP fault from the service surfaces here as an
            // exception rather than as a return value.
            object[] results = this.Invoke("AlsCommand", new object[] {
                        AlsCommandRequest});
            // The base class places the deserialized return value at index 0. For AlsCommand that
            // value is read as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same AlsCommand exchange without blocking. The callback runs when the
        /// exchange ends, and asyncState comes back through the IAsyncResult's AsyncState property.
        /// </summary>
        public System.IAsyncResult BeginAlsCommand(string AlsCommandRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsCommand", new object[] {
                        AlsCommandRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from BeginAlsCommand. EndInvoke waits if the call is still
        /// running and rethrows any failure, then the string is unwrapped exactly as in the
        /// synchronous form.
        /// </summary>
        public string EndAlsCommand(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the AlsCommandCompleted args cannot be matched to a
        /// particular request by state.
        /// </summary>
        public void AlsCommandAsync(string AlsCommandRequest) {
            this.AlsCommandAsync(AlsCommandRequest, null);
        }
        
        /// <summary>
        /// Builds and caches the completion delegate on the first call, then queues the request.
        /// The caller's thread is not blocked, and the result arrives only through the
        /// AlsCommandCompleted event.
        /// </summary>
        public void AlsCommandAsync(string AlsCommandRequest, object userState) {
            if ((this.AlsCommandOperationCompleted == null)) {
                this.AlsCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsCommandOperationCompleted);
            }
            this.InvokeAsync("AlsCommand", new object[] {
                        AlsCommandRequest}, this.AlsCommandOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion args into AlsCommandCompletedEventArgs. When no handler
        /// is attached, the reply and any error are dropped.
        /// </summary>
        private void OnAlsCommandOperationCompleted(object arg) {
            if ((this.AlsCommandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsCommandCompleted(this, new AlsCommandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is declared as object, so callers get whatever XmlSerializer builds
        /// from AlsPrepBackResponse rather than a typed value. The request is a plain string sent
        /// as the bare body element, and the RequestHeaderValue header goes with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsPrepBack", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsPrepBackResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsPrepBack([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string AlsPrepBackRequest) {
            // Synchronous round trip. A fault or transport failure is thrown from here.
            object[] results = this.Invoke("AlsPrepBack", new object[] {
                        AlsPrepBackRequest});
            // Because the target type is object, this cast can never throw. It only hands back
            // element 0 as the base class produced it.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of AlsPrepBack. It uses the same attributes, found by the
        /// operation-name string.
        /// </summary>
        public System.IAsyncResult BeginAlsPrepBack(string AlsPrepBackRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsPrepBack", new object[] {
                        AlsPrepBackRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginAlsPrepBack. It blocks until completion if needed and rethrows a failure
        /// of the call.
        /// </summary>
        public object EndAlsPrepBack(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that gives no userState.
        /// </summary>
        public void AlsPrepBackAsync(string AlsPrepBackRequest) {
            this.AlsPrepBackAsync(AlsPrepBackRequest, null);
        }
        
        /// <summary>
        /// Lazily creates one completion delegate for AlsPrepBack, then starts the call. Any later
        /// call reuses that delegate.
        /// </summary>
        public void AlsPrepBackAsync(string AlsPrepBackRequest, object userState) {
            if ((this.AlsPrepBackOperationCompleted == null)) {
                this.AlsPrepBackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsPrepBackOperationCompleted);
            }
            this.InvokeAsync("AlsPrepBack", new object[] {
                        AlsPrepBackRequest}, this.AlsPrepBackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AlsPrepBackCompleted with the raw results, error, cancel flag and userState.
        /// Without subscribers the outcome is lost.
        /// </summary>
        private void OnAlsPrepBackOperationCompleted(object arg) {
            if ((this.AlsPrepBackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsPrepBackCompleted(this, new AlsPrepBackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as AlsPrepBack: a string request, an object-typed AlsPrepFrontResponse, and
        /// the RequestHeaderValue header sent with each call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsPrepFront", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsPrepFrontResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsPrepFront([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string AlsPrepFrontRequest) {
            // Blocks and throws on failure. The result is the object at index 0.
            object[] results = this.Invoke("AlsPrepFront", new object[] {
                        AlsPrepFrontRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begins AlsPrepFront asynchronously. Keep the returned IAsyncResult for EndAlsPrepFront.
        /// </summary>
        public System.IAsyncResult BeginAlsPrepFront(string AlsPrepFrontRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsPrepFront", new object[] {
                        AlsPrepFrontRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginAlsPrepFront call, waiting if necessary, and returns element 0
        /// unchanged.
        /// </summary>
        public object EndAlsPrepFront(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Delegates with userState null.
        /// </summary>
        public void AlsPrepFrontAsync(string AlsPrepFrontRequest) {
            this.AlsPrepFrontAsync(AlsPrepFrontRequest, null);
        }
        
        /// <summary>
        /// The first call creates the SendOrPostCallback and stores it. InvokeAsync then runs the
        /// exchange and later invokes OnAlsPrepFrontOperationCompleted.
        /// </summary>
        public void AlsPrepFrontAsync(string AlsPrepFrontRequest, object userState) {
            if ((this.AlsPrepFrontOperationCompleted == null)) {
                this.AlsPrepFrontOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsPrepFrontOperationCompleted);
            }
            this.InvokeAsync("AlsPrepFront", new object[] {
                        AlsPrepFrontRequest}, this.AlsPrepFrontOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AlsPrepFrontCompleted only when at least one handler is attached. Failures travel
        /// in the args and are not thrown.
        /// </summary>
        private void OnAlsPrepFrontOperationCompleted(object arg) {
            if ((this.AlsPrepFrontCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsPrepFrontCompleted(this, new AlsPrepFrontCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A string request and an object-typed AlsPrepTrayResponse, using the same literal bare
        /// encoding and request header as the other Als calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsPrepTray", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsPrepTrayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsPrepTray([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string AlsPrepTrayRequest) {
            // Synchronous call that waits for the reply. Exceptions from the base class propagate
            // to the caller.
            object[] results = this.Invoke("AlsPrepTray", new object[] {
                        AlsPrepTrayRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start for AlsPrepTray. The callback and asyncState pass straight through to
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginAlsPrepTray(string AlsPrepTrayRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsPrepTray", new object[] {
                        AlsPrepTrayRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes AlsPrepTray. This must be called with the IAsyncResult from BeginAlsPrepTray.
        /// </summary>
        public object EndAlsPrepTray(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void AlsPrepTrayAsync(string AlsPrepTrayRequest) {
            this.AlsPrepTrayAsync(AlsPrepTrayRequest, null);
        }

        /// <summary>
        /// Caches the completion delegate the first time this is called, then starts the call
        /// without blocking.
        /// </summary>
        public void AlsPrepTrayAsync(string AlsPrepTrayRequest, object userState) {
            if ((this.AlsPrepTrayOperationCompleted == null)) {
                this.AlsPrepTrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsPrepTrayOperationCompleted);
            }
            this.InvokeAsync("AlsPrepTray", new object[] {
                        AlsPrepTrayRequest}, this.AlsPrepTrayOperationCompleted, userState);
        }

        /// <summary>
        /// Maps the completion to AlsPrepTrayCompleted. If nobody listens, the result and any error
        /// vanish.
        /// </summary>
        private void OnAlsPrepTrayOperationCompleted(object arg) {
            if ((this.AlsPrepTrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsPrepTrayCompleted(this, new AlsPrepTrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Here the request parameter is typed object, so XmlSerializer writes the argument
        /// according to its runtime type inside the AlsStopRequest element. The reply is also
        /// untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsStop", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsStopResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsStop([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object AlsStopRequest) {
            // The untyped request is wrapped in a one-element array because the base class expects
            // one entry per parameter of this method.
            object[] results = this.Invoke("AlsStop", new object[] {
                        AlsStopRequest});
            // Element 0 is the deserialized AlsStopResponse content. Casting it to object cannot
            // fail.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts AlsStop without waiting. The request is passed on untyped.
        /// </summary>
        public System.IAsyncResult BeginAlsStop(object AlsStopRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsStop", new object[] {
                        AlsStopRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the AlsStop result, rethrowing any failure from the call.
        /// </summary>
        public object EndAlsStop(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Sends AlsStop asynchronously with no userState.
        /// </summary>
        public void AlsStopAsync(object AlsStopRequest) {
            this.AlsStopAsync(AlsStopRequest, null);
        }
        
        /// <summary>
        /// Reuses one cached delegate across calls, creating it only while the field is still null.
        /// </summary>
        public void AlsStopAsync(object AlsStopRequest, object userState) {
            if ((this.AlsStopOperationCompleted == null)) {
                this.AlsStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsStopOperationCompleted);
            }
            this.InvokeAsync("AlsStop", new object[] {
                        AlsStopRequest}, this.AlsStopOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AlsStopCompleted with the outcome. Nothing is raised when there are no
        /// subscribers.
        /// </summary>
        private void OnAlsStopOperationCompleted(object arg) {
            if ((this.AlsStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsStopCompleted(this, new AlsStopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both the request and the response are typed object. The body element is
        /// CalibrateHydrogenSensorRequest in the GC7890 namespace, and the header is taken from
        /// RequestHeaderValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CalibrateHydrogenSensor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CalibrateHydrogenSensorResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object CalibrateHydrogenSensor([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object CalibrateHydrogenSensorRequest) {
            // Blocks for the whole round trip. A SOAP fault arrives as an exception.
            object[] results = this.Invoke("CalibrateHydrogenSensor", new object[] {
                        CalibrateHydrogenSensorRequest});
            // Returns element 0 unchanged. The cast to object cannot throw.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of CalibrateHydrogenSensor. It returns at once with an IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCalibrateHydrogenSensor(object CalibrateHydrogenSensorRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalibrateHydrogenSensor", new object[] {
                        CalibrateHydrogenSensorRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call finishes and surfaces its exception, if any.
        /// </summary>
        public object EndCalibrateHydrogenSensor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void CalibrateHydrogenSensorAsync(object CalibrateHydrogenSensorRequest) {
            this.CalibrateHydrogenSensorAsync(CalibrateHydrogenSensorRequest, null);
        }

        /// <summary>
        /// Lazily stores the completion delegate in its field, then queues the request through
        /// InvokeAsync.
        /// </summary>
        public void CalibrateHydrogenSensorAsync(object CalibrateHydrogenSensorRequest, object userState) {
            if ((this.CalibrateHydrogenSensorOperationCompleted == null)) {
                this.CalibrateHydrogenSensorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrateHydrogenSensorOperationCompleted);
            }
            this.InvokeAsync("CalibrateHydrogenSensor", new object[] {
                        CalibrateHydrogenSensorRequest}, this.CalibrateHydrogenSensorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to CalibrateHydrogenSensorCompleted. With no handler, the
        /// outcome is discarded.
        /// </summary>
        private void OnCalibrateHydrogenSensorOperationCompleted(object arg) {
            if ((this.CalibrateHydrogenSensorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrateHydrogenSensorCompleted(this, new CalibrateHydrogenSensorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request is a ContinueInjectionRequest object serialized as the whole body element in
        /// the GC7890 namespace. The SOAP action sent is the one given in this attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ResumeInjection", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContinueInjectionResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ContinueInjection([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ContinueInjectionRequest ContinueInjectionRequest) {
            // The name passed to Invoke has to stay equal to this method's name. Otherwise the
            // base class cannot locate the attributes above, and all three calling styles for this
            // operation stop working.
            object[] results = this.Invoke("ContinueInjection", new object[] {
                        ContinueInjectionRequest});
            // The reply is deserialized as object and returned from index 0 unchanged.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking ContinueInjection. It uses the same method-name lookup as the synchronous
        /// call.
        /// </summary>
        public System.IAsyncResult BeginContinueInjection(ContinueInjectionRequest ContinueInjectionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContinueInjection", new object[] {
                        ContinueInjectionRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the ContinueInjection result and rethrows any failure of the exchange.
        /// </summary>
        public object EndContinueInjection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// No-userState form.
        /// </summary>
        public void ContinueInjectionAsync(ContinueInjectionRequest ContinueInjectionRequest) {
            this.ContinueInjectionAsync(ContinueInjectionRequest, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once, then starts the call. The result reaches the
        /// caller only through ContinueInjectionCompleted.
        /// </summary>
        public void ContinueInjectionAsync(ContinueInjectionRequest ContinueInjectionRequest, object userState) {
            if ((this.ContinueInjectionOperationCompleted == null)) {
                this.ContinueInjectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContinueInjectionOperationCompleted);
            }
            this.InvokeAsync("ContinueInjection", new object[] {
                        ContinueInjectionRequest}, this.ContinueInjectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ContinueInjectionCompleted if it has subscribers. The error, if any, rides in the
        /// args.
        /// </summary>
        private void OnContinueInjectionOperationCompleted(object arg) {
            if ((this.ContinueInjectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContinueInjectionCompleted(this, new ContinueInjectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both sides are strings: EchoRequest goes out as the bare body element and EchoResponse
        /// is read back as text. The header comes from RequestHeaderValue, as with every call here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Echo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EchoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string Echo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string EchoRequest) {
            // Blocking round trip. Any fault or transport error is thrown here.
            object[] results = this.Invoke("Echo", new object[] {
                        EchoRequest});
            // Index 0 holds the deserialized EchoResponse text, which is cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts Echo without blocking. Keep the IAsyncResult for EndEcho.
        /// </summary>
        public System.IAsyncResult BeginEcho(string EchoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Echo", new object[] {
                        EchoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for Echo to finish if it has not yet, rethrows a failure, and returns the string.
        /// </summary>
        public string EndEcho(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Calls the two-argument overload with null state.
        /// </summary>
        public void EchoAsync(string EchoRequest) {
            this.EchoAsync(EchoRequest, null);
        }

        /// <summary>
        /// Reuses or creates the cached delegate, then sends Echo in the background.
        /// </summary>
        public void EchoAsync(string EchoRequest, object userState) {
            if ((this.EchoOperationCompleted == null)) {
                this.EchoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEchoOperationCompleted);
            }
            this.InvokeAsync("Echo", new object[] {
                        EchoRequest}, this.EchoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EchoCompleted with results, error, cancel flag and userState. It does nothing
        /// without subscribers.
        /// </summary>
        private void OnEchoOperationCompleted(object arg) {
            if ((this.EchoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EchoCompleted(this, new EchoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is an ExtendRunInfo object serialized as the ExtendRunRequest body element.
        /// The reply is untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ExtendRun", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExtendRunResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ExtendRun([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ExtendRunInfo ExtendRunRequest) {
            // Synchronous ExtendRun. It blocks, throws on failure, and returns the response
            // content.
            object[] results = this.Invoke("ExtendRun", new object[] {
                        ExtendRunRequest});
            // Element 0 is returned as object, so this cast cannot fail.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of ExtendRun with the caller's callback and state.
        /// </summary>
        public System.IAsyncResult BeginExtendRun(ExtendRunInfo ExtendRunRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExtendRun", new object[] {
                        ExtendRunRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginExtendRun call, blocking if needed and surfacing its exception.
        /// </summary>
        public object EndExtendRun(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ExtendRunAsync(ExtendRunInfo ExtendRunRequest) {
            this.ExtendRunAsync(ExtendRunRequest, null);
        }
        
        /// <summary>
        /// Creates the ExtendRun completion delegate on first use and caches it for later calls.
        /// </summary>
        public void ExtendRunAsync(ExtendRunInfo ExtendRunRequest, object userState) {
            if ((this.ExtendRunOperationCompleted == null)) {
                this.ExtendRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendRunOperationCompleted);
            }
            this.InvokeAsync("ExtendRun", new object[] {
                        ExtendRunRequest}, this.ExtendRunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished call to ExtendRunCompleted. With no handler, the outcome is lost.
        /// </summary>
        private void OnExtendRunOperationCompleted(object arg) {
            if ((this.ExtendRunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendRunCompleted(this, new ExtendRunCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a GatherLogsReq object as the bare GatherLogsRequest element and returns the
        /// GatherLogsResponse content untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GatherLogs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GatherLogsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object GatherLogs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GatherLogsReq GatherLogsRequest) {
            // Blocks for the full exchange. Failures are thrown to the caller.
            object[] results = this.Invoke("GatherLogs", new object[] {
                        GatherLogsRequest});
            // Element 0 is returned unchanged as object.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begins GatherLogs without blocking.
        /// </summary>
        public System.IAsyncResult BeginGatherLogs(GatherLogsReq GatherLogsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GatherLogs", new object[] {
                        GatherLogsRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GatherLogs and rethrows any error of the call.
        /// </summary>
        public object EndGatherLogs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GatherLogsAsync(GatherLogsReq GatherLogsRequest) {
            this.GatherLogsAsync(GatherLogsRequest, null);
        }
        
        /// <summary>
        /// Caches one delegate for GatherLogs completions, then starts the call.
        /// </summary>
        public void GatherLogsAsync(GatherLogsReq GatherLogsRequest, object userState) {
            if ((this.GatherLogsOperationCompleted == null)) {
                this.GatherLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGatherLogsOperationCompleted);
            }
            this.InvokeAsync("GatherLogs", new object[] {
                        GatherLogsRequest}, this.GatherLogsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GatherLogsCompleted when subscribed. Errors are delivered in the args, not
        /// thrown.
        /// </summary>
        private void OnGatherLogsOperationCompleted(object arg) {
            if ((this.GatherLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GatherLogsCompleted(this, new GatherLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is an array. Each repeated unqualified Channels element inside
        /// GetAnalogOutInfoResponse becomes one AnalogOutChannel, so a reply with three Channels
        /// elements yields an array of length three. IsNullable=false means items are not written
        /// with nil markers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetAnalogOutInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAnalogOutInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Channels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public AnalogOutChannel[] GetAnalogOutInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetAnalogOutInfoRequest) {
            // The request is untyped and serialized by its runtime type. The call blocks and
            // throws on failure.
            object[] results = this.Invoke("GetAnalogOutInfo", new object[] {
                        GetAnalogOutInfoRequest});
            // The base class has already deserialized the array, so element 0 is cast directly to
            // AnalogOutChannel[].
            return ((AnalogOutChannel[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetAnalogOutInfo.
        /// </summary>
        public System.IAsyncResult BeginGetAnalogOutInfo(object GetAnalogOutInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnalogOutInfo", new object[] {
                        GetAnalogOutInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion, rethrows failures, and unwraps the AnalogOutChannel array just as
        /// the synchronous form does.
        /// </summary>
        public AnalogOutChannel[] EndGetAnalogOutInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AnalogOutChannel[])(results[0]));
        }
        
        /// <summary>
        /// No-userState shorthand.
        /// </summary>
        public void GetAnalogOutInfoAsync(object GetAnalogOutInfoRequest) {
            this.GetAnalogOutInfoAsync(GetAnalogOutInfoRequest, null);
        }
        
        /// <summary>
        /// Lazily caches the completion delegate, then issues the request without blocking.
        /// </summary>
        public void GetAnalogOutInfoAsync(object GetAnalogOutInfoRequest, object userState) {
            if ((this.GetAnalogOutInfoOperationCompleted == null)) {
                this.GetAnalogOutInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalogOutInfoOperationCompleted);
            }
            this.InvokeAsync("GetAnalogOutInfo", new object[] {
                        GetAnalogOutInfoRequest}, this.GetAnalogOutInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAnalogOutInfoCompleted with the outcome if any handler is attached.
        /// </summary>
        private void OnGetAnalogOutInfoOperationCompleted(object arg) {
            if ((this.GetAnalogOutInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalogOutInfoCompleted(this, new GetAnalogOutInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the untyped replies, GetBlankRunResultResponse is deserialized into a
        /// BlankRunResult. The request itself remains an untyped object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetBlankRunResult", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBlankRunResultResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public BlankRunResult GetBlankRunResult([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetBlankRunResultRequest) {
            // Blocking call. A SOAP fault or network failure is thrown here.
            object[] results = this.Invoke("GetBlankRunResult", new object[] {
                        GetBlankRunResultRequest});
            // Element 0 is cast to BlankRunResult, the type the serializer was told to build from
            // the response element.
            return ((BlankRunResult)(results[0]));
        }
        
        /// <summary>
        /// Starts GetBlankRunResult in the background.
        /// </summary>
        public System.IAsyncResult BeginGetBlankRunResult(object GetBlankRunResultRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBlankRunResult", new object[] {
                        GetBlankRunResultRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call, rethrowing its error, and returns the typed BlankRunResult.
        /// </summary>
        public BlankRunResult EndGetBlankRunResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlankRunResult)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetBlankRunResultAsync(object GetBlankRunResultRequest) {
            this.GetBlankRunResultAsync(GetBlankRunResultRequest, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and stores it, then starts the call.
        /// </summary>
        public void GetBlankRunResultAsync(object GetBlankRunResultRequest, object userState) {
            if ((this.GetBlankRunResultOperationCompleted == null)) {
                this.GetBlankRunResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankRunResultOperationCompleted);
            }
            this.InvokeAsync("GetBlankRunResult", new object[] {
                        GetBlankRunResultRequest}, this.GetBlankRunResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to GetBlankRunResultCompleted. Without subscribers, nothing is
        /// reported.
        /// </summary>
        private void OnGetBlankRunResultOperationCompleted(object arg) {
            if ((this.GetBlankRunResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBlankRunResultCompleted(this, new GetBlankRunResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element GetChromatographicAttributesListResponse holds repeated unqualified
        /// Report elements, and each one becomes a ChromatographicAttributesReportInfo. The request
        /// is a typed ChromatographicAttributesReportListRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetChromatographicAttributesList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetChromatographicAttributesListResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Report", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ChromatographicAttributesReportInfo[] GetChromatographicAttributesList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest) {
            // Blocks until the list arrives. Failures are thrown.
            object[] results = this.Invoke("GetChromatographicAttributesList", new object[] {
                        GetChromatographicAttributesListRequest});
            // Element 0 is already an array of ChromatographicAttributesReportInfo and is cast
            // directly.
            return ((ChromatographicAttributesReportInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. Keep the IAsyncResult for the End call.
        /// </summary>
        public System.IAsyncResult BeginGetChromatographicAttributesList(ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChromatographicAttributesList", new object[] {
                        GetChromatographicAttributesListRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows any failure of the call, and returns the report array.
        /// </summary>
        public ChromatographicAttributesReportInfo[] EndGetChromatographicAttributesList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChromatographicAttributesReportInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetChromatographicAttributesListAsync(ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest) {
            this.GetChromatographicAttributesListAsync(GetChromatographicAttributesListRequest, null);
        }
        
        /// <summary>
        /// Builds the completion delegate on the first call, keeps it in its field, and then queues
        /// the request through InvokeAsync.
        /// </summary>
        public void GetChromatographicAttributesListAsync(ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest, object userState) {
            if ((this.GetChromatographicAttributesListOperationCompleted == null)) {
                this.GetChromatographicAttributesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChromatographicAttributesListOperationCompleted);
            }
            this.InvokeAsync("GetChromatographicAttributesList", new object[] {
                        GetChromatographicAttributesListRequest}, this.GetChromatographicAttributesListOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
