/*
 * Exposes a run of SOAP operations of an instrument web service as client calls, each offered in
 * three shapes: a blocking method, a Begin/End pair, and an event-based Async method with a
 * private completion handler. Every shape goes through the SoapHttpClientProtocol base class: the
 * blocking method calls Invoke, the pair calls BeginInvoke and EndInvoke, and the Async method
 * calls InvokeAsync with a SendOrPostCallback cached in a per-operation field. The request object
 * is serialized as the bare SOAP body element, and element 0 of the returned results array is cast
 * to the operation's return type. All operations except GetConnectionContext send the
 * RequestHeaderValue member as a SOAP header. Each completion handler copies the base class's
 * InvokeCompletedEventArgs into an operation-specific args object and raises the matching
 * Completed event.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
		/// <summary>
		/// Completion callback for an asynchronous GetChromatographicAttributesList call; arg
		/// carries the deserialized results array, any exception, the cancelled flag and the
		/// userState the caller supplied when starting the call.
		/// </summary>
		private void OnGetChromatographicAttributesListOperationCompleted(object arg)
		{
			// With no subscriber the outcome is dropped, including any Error, because nothing else
			// observes the completion of an InvokeAsync call.
			if ((this.GetChromatographicAttributesListCompleted != null))
			{
				// The cast holds because InvokeAsync hands its callback an
				// InvokeCompletedEventArgs instance.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// All four values are forwarded unchanged, so a handler should check Error and
				// Cancelled before it reads the typed result.
				this.GetChromatographicAttributesListCompleted(this, new GetChromatographicAttributesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

        /// <summary>
        /// Blocking call. It serializes the request as the SOAP body, adds the RequestHeaderValue
        /// member as a SOAP header, sets the action urn:#GetChromatographicAttributesReport, and
        /// waits for the reply. Because ParameterStyle is Bare, the request object itself is the
        /// body element and is not wrapped in an element named after the method. The reply element
        /// GetChromatographicAttributesReportResponse is read straight into the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetChromatographicAttributesReport", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetChromatographicAttributesReportResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public ChromatographicAttributesReport GetChromatographicAttributesReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest) {
            // Invoke looks up this method's reflected SOAP description by the name string, so the
            // string must match the C# method name exactly. A SOAP fault from the service surfaces
            // here as a SoapException, and a transport failure surfaces as a WebException.
            object[] results = this.Invoke("GetChromatographicAttributesReport", new object[] {
                        GetChromatographicAttributesReportRequest});
            // This signature has no out parameters, so the results array carries only the return
            // value, at index 0.
            return ((ChromatographicAttributesReport)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the reply arrives, and
        /// asyncState comes back through the returned IAsyncResult so the caller can match the
        /// completion to its request.
        /// </summary>
        public System.IAsyncResult BeginGetChromatographicAttributesReport(ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChromatographicAttributesReport", new object[] {
                        GetChromatographicAttributesReportRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginGetChromatographicAttributesReport, blocks until that
        /// call finishes, and rethrows any fault or transport error the call raised.
        /// </summary>
        public ChromatographicAttributesReport EndGetChromatographicAttributesReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChromatographicAttributesReport)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call carries no token of its own in the completion
        /// event.
        /// </summary>
        public void GetChromatographicAttributesReportAsync(ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest) {
            this.GetChromatographicAttributesReportAsync(GetChromatographicAttributesReportRequest, null);
        }
        
        /// <summary>
        /// Event-based start: the report is not returned here but delivered later through
        /// GetChromatographicAttributesReportCompleted.
        /// </summary>
        public void GetChromatographicAttributesReportAsync(ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest, object userState) {
            // The delegate is created on first use and kept in the field, so later calls reuse one
            // instance instead of allocating a new one each time.
            if ((this.GetChromatographicAttributesReportOperationCompleted == null)) {
                this.GetChromatographicAttributesReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChromatographicAttributesReportOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the handler below is
            // posted back to it, for example the UI thread that started the call.
            this.InvokeAsync("GetChromatographicAttributesReport", new object[] {
                        GetChromatographicAttributesReportRequest}, this.GetChromatographicAttributesReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetChromatographicAttributesReportCompleted once the asynchronous report request
        /// ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetChromatographicAttributesReportOperationCompleted(object arg) {
            // Without a subscriber, the report and any error are discarded.
            if ((this.GetChromatographicAttributesReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged into the
                // report-specific args type.
                this.GetChromatographicAttributesReportCompleted(this, new GetChromatographicAttributesReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the service's clock. The request parameter is declared as object, so the
        /// serializer writes whatever instance the caller passes under the element name
        /// GetClockRequest, which is the parameter's own name because no ElementName is given in
        /// Bare style. Renaming the parameter therefore changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetClockResponse GetClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetClockRequest) {
            // The single request value is wrapped in a one-element array, because Invoke takes the
            // serialized parameters in declaration order.
            object[] results = this.Invoke("GetClock", new object[] {
                        GetClockRequest});
            // The GetClockResponse element is deserialized into a GetClockResponse object and
            // handed back as is.
            return ((GetClockResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetClock. The IAsyncResult it returns must later be passed to
        /// EndGetClock to collect the reply.
        /// </summary>
        public System.IAsyncResult BeginGetClock(object GetClockRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClock", new object[] {
                        GetClockRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the clock reply. Calling it before completion blocks the calling thread until
        /// the reply or an error arrives.
        /// </summary>
        public GetClockResponse EndGetClock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetClockResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void GetClockAsync(object GetClockRequest) {
            this.GetClockAsync(GetClockRequest, null);
        }
        
        /// <summary>
        /// Starts GetClock and reports through GetClockCompleted; userState is returned untouched
        /// in the event args, so callers can tag each request.
        /// </summary>
        public void GetClockAsync(object GetClockRequest, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.GetClockOperationCompleted == null)) {
                this.GetClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClockOperationCompleted);
            }
            // Passes the cached delegate, so every GetClock completion goes through
            // OnGetClockOperationCompleted.
            this.InvokeAsync("GetClock", new object[] {
                        GetClockRequest}, this.GetClockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion callback to the public GetClockCompleted event.
        /// </summary>
        private void OnGetClockOperationCompleted(object arg) {
            // Skips all work, including the allocation of event args, when no one listens.
            if ((this.GetClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results into GetClockCompletedEventArgs without reading them, so
                // deserialization errors surface through Error rather than being thrown here.
                this.GetClockCompleted(this, new GetClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a connection context as a string. This is the only operation here without a
        /// SoapHeader attribute, so RequestHeaderValue is not sent with this request even when it
        /// is set, and the call does not depend on that member.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetConnectionContext", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetConnectionContextResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string GetConnectionContext([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetConnectionContextRequest GetConnectionContextRequest) {
            // The GetConnectionContextRequest object becomes the bare body element named after the
            // parameter.
            object[] results = this.Invoke("GetConnectionContext", new object[] {
                        GetConnectionContextRequest});
            // The response element's text content is deserialized as a string; any other reply
            // shape would fail before this cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetConnectionContext on the asynchronous programming model; the request is
        /// serialized without a SOAP header, as in the blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetConnectionContext(GetConnectionContextRequest GetConnectionContextRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConnectionContext", new object[] {
                        GetConnectionContextRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a GetConnectionContext call started by the Begin method and yields the context
        /// string.
        /// </summary>
        public string EndGetConnectionContext(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that forwards with a null userState.
        /// </summary>
        public void GetConnectionContextAsync(GetConnectionContextRequest GetConnectionContextRequest) {
            this.GetConnectionContextAsync(GetConnectionContextRequest, null);
        }
        
        /// <summary>
        /// Event-based form; the string arrives through GetConnectionContextCompleted.
        /// </summary>
        public void GetConnectionContextAsync(GetConnectionContextRequest GetConnectionContextRequest, object userState) {
            // The field starts null, and the first call stores a delegate bound to
            // OnGetConnectionContextOperationCompleted for reuse.
            if ((this.GetConnectionContextOperationCompleted == null)) {
                this.GetConnectionContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConnectionContextOperationCompleted);
            }
            // Queues the request and returns at once; the handler runs later on the captured
            // context.
            this.InvokeAsync("GetConnectionContext", new object[] {
                        GetConnectionContextRequest}, this.GetConnectionContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion into the typed GetConnectionContextCompleted event.
        /// </summary>
        private void OnGetConnectionContextOperationCompleted(object arg) {
            // An unsubscribed event means the returned string is never seen.
            if ((this.GetConnectionContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and token as received.
                this.GetConnectionContextCompleted(this, new GetConnectionContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a label through the GetCPFLabel operation. The request element is the parameter
        /// GetCPFLabelRequest, and the reply element GetCPFLabelResponse maps onto the
        /// GetCPFLabelResponse type of the same name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCPFLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCPFLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetCPFLabelResponse GetCPFLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetCPFLabelRequest GetCPFLabelRequest) {
            // Sends the typed request; the attributes above fix the SOAP action, the literal
            // encoding and the inclusion of RequestHeaderValue.
            object[] results = this.Invoke("GetCPFLabel", new object[] {
                        GetCPFLabelRequest});
            // Index 0 holds the deserialized GetCPFLabelResponse.
            return ((GetCPFLabelResponse)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous-programming-model start for GetCPFLabel; the callback and state behave as
        /// in the other Begin methods of this class.
        /// </summary>
        public System.IAsyncResult BeginGetCPFLabel(GetCPFLabelRequest GetCPFLabelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCPFLabel", new object[] {
                        GetCPFLabelRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the GetCPFLabel call begun above and returns its response object.
        /// </summary>
        public GetCPFLabelResponse EndGetCPFLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetCPFLabelResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with no user token.
        /// </summary>
        public void GetCPFLabelAsync(GetCPFLabelRequest GetCPFLabelRequest) {
            this.GetCPFLabelAsync(GetCPFLabelRequest, null);
        }
        
        /// <summary>
        /// Event-based GetCPFLabel; completion goes to GetCPFLabelCompleted.
        /// </summary>
        public void GetCPFLabelAsync(GetCPFLabelRequest GetCPFLabelRequest, object userState) {
            // Builds the callback only once per client instance.
            if ((this.GetCPFLabelOperationCompleted == null)) {
                this.GetCPFLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCPFLabelOperationCompleted);
            }
            // The cached callback and userState travel with the request to the completion handler.
            this.InvokeAsync("GetCPFLabel", new object[] {
                        GetCPFLabelRequest}, this.GetCPFLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous GetCPFLabel calls.
        /// </summary>
        private void OnGetCPFLabelOperationCompleted(object arg) {
            // Nothing is raised when the event has no handlers.
            if ((this.GetCPFLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The label response, if any, stays inside Results until a handler reads it
                // through the typed args.
                this.GetCPFLabelCompleted(this, new GetCPFLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves a DatasystemContext. The request is typed object, so callers may pass any
        /// serializable instance, and it is written as the GetDatasystemContextRequest body
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetDatasystemContext", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDatasystemContextResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public DatasystemContext GetDatasystemContext([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetDatasystemContextRequest) {
            // Runs the call synchronously on the calling thread, which stays blocked for the whole
            // round trip.
            object[] results = this.Invoke("GetDatasystemContext", new object[] {
                        GetDatasystemContextRequest});
            // Casts the single result to DatasystemContext, as declared by the return element
            // attribute.
            return ((DatasystemContext)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. The request object is copied into the parameter array at this point,
        /// so later changes to the variable do not affect which instance is sent.
        /// </summary>
        public System.IAsyncResult BeginGetDatasystemContext(object GetDatasystemContextRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDatasystemContext", new object[] {
                        GetDatasystemContextRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous GetDatasystemContext call; exceptions from the exchange are
        /// thrown here, not in Begin.
        /// </summary>
        public DatasystemContext EndGetDatasystemContext(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DatasystemContext)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user token.
        /// </summary>
        public void GetDatasystemContextAsync(object GetDatasystemContextRequest) {
            this.GetDatasystemContextAsync(GetDatasystemContextRequest, null);
        }
        
        /// <summary>
        /// Starts GetDatasystemContext and answers through GetDatasystemContextCompleted.
        /// </summary>
        public void GetDatasystemContextAsync(object GetDatasystemContextRequest, object userState) {
            // One-time lazy setup of the completion delegate.
            if ((this.GetDatasystemContextOperationCompleted == null)) {
                this.GetDatasystemContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatasystemContextOperationCompleted);
            }
            // Returns immediately; the reply is dispatched to the handler through the captured
            // synchronization context.
            this.InvokeAsync("GetDatasystemContext", new object[] {
                        GetDatasystemContextRequest}, this.GetDatasystemContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion into GetDatasystemContextCompleted.
        /// </summary>
        private void OnGetDatasystemContextOperationCompleted(object arg) {
            // No subscriber means the result is ignored.
            if ((this.GetDatasystemContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four completion values on unchanged.
                this.GetDatasystemContextCompleted(this, new GetDatasystemContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the configuration the service reports as effective, deserialized into a
        /// GC_Configuration from the GetEffectiveConfigurationResponse element. The request is an
        /// untyped object written under the element GetEffectiveConfigurationRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEffectiveConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEffectiveConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GC_Configuration GetEffectiveConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetEffectiveConfigurationRequest) {
            // Blocking invoke; the SOAP action urn:#GetEffectiveConfiguration, taken from the
            // attribute, tells the service which operation to run.
            object[] results = this.Invoke("GetEffectiveConfiguration", new object[] {
                        GetEffectiveConfigurationRequest});
            // The returned configuration is a freshly deserialized object, not one shared with the
            // caller.
            return ((GC_Configuration)(results[0]));
        }
        
        /// <summary>
        /// Begins GetEffectiveConfiguration asynchronously with the given callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetEffectiveConfiguration(object GetEffectiveConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEffectiveConfiguration", new object[] {
                        GetEffectiveConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the effective configuration arrives, then returns it.
        /// </summary>
        public GC_Configuration EndGetEffectiveConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GC_Configuration)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void GetEffectiveConfigurationAsync(object GetEffectiveConfigurationRequest) {
            this.GetEffectiveConfigurationAsync(GetEffectiveConfigurationRequest, null);
        }
        
        /// <summary>
        /// Event-driven request for the effective configuration.
        /// </summary>
        public void GetEffectiveConfigurationAsync(object GetEffectiveConfigurationRequest, object userState) {
            // Initializes the reusable completion delegate the first time this operation is used.
            if ((this.GetEffectiveConfigurationOperationCompleted == null)) {
                this.GetEffectiveConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEffectiveConfigurationOperationCompleted);
            }
            // Hands the request, the delegate and the token to the base class.
            this.InvokeAsync("GetEffectiveConfiguration", new object[] {
                        GetEffectiveConfigurationRequest}, this.GetEffectiveConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEffectiveConfigurationCompleted once the asynchronous call ends.
        /// </summary>
        private void OnGetEffectiveConfigurationOperationCompleted(object arg) {
            // Guards against raising an event that has no handlers.
            if ((this.GetEffectiveConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The configuration stays inside the results array; the typed args expose it to
                // handlers.
                this.GetEffectiveConfigurationCompleted(this, new GetEffectiveConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one item identified by an _EMF_ID_Type value. Because this is Bare style and no
        /// element name is set, the parameter name EMF_ID itself becomes the request element, so
        /// the parameter must keep exactly this name to match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEMFResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetEMFResponse GetEMF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] _EMF_ID_Type EMF_ID) {
            // The identifier is the only parameter, placed at index 0 in the order the method
            // declares.
            object[] results = this.Invoke("GetEMF", new object[] {
                        EMF_ID});
            // Reads the GetEMFResponse element into a GetEMFResponse object.
            return ((GetEMFResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts GetEMF without blocking for the given identifier.
        /// </summary>
        public System.IAsyncResult BeginGetEMF(_EMF_ID_Type EMF_ID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEMF", new object[] {
                        EMF_ID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the GetEMF call and returns its response.
        /// </summary>
        public GetEMFResponse EndGetEMF(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetEMFResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetEMFAsync(_EMF_ID_Type EMF_ID) {
            this.GetEMFAsync(EMF_ID, null);
        }
        
        /// <summary>
        /// Event-based GetEMF; the response is raised through GetEMFCompleted.
        /// </summary>
        public void GetEMFAsync(_EMF_ID_Type EMF_ID, object userState) {
            // The delegate is cached per client instance after the first use.
            if ((this.GetEMFOperationCompleted == null)) {
                this.GetEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMFOperationCompleted);
            }
            // Queues the GetEMF request with the cached completion delegate.
            this.InvokeAsync("GetEMF", new object[] {
                        EMF_ID}, this.GetEMFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches GetEMF completions to subscribers.
        /// </summary>
        private void OnGetEMFOperationCompleted(object arg) {
            // Completions are ignored when the event is unsubscribed.
            if ((this.GetEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base completion data into GetEMFCompletedEventArgs.
                this.GetEMFCompleted(this, new GetEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads error thresholds for a list of identifiers. XmlArray wraps the request array in
        /// one GetEMF_ErrorThresholdRequest element holding an unqualified ID child per entry. The
        /// reply array is read from an EMF_ThresholdParameterList wrapper with one unqualified
        /// EMF_Threshold child per entry, so an array of two IDs is sent as a wrapper with two ID
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_ErrorThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("EMF_ThresholdParameterList", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMF_ThresholdParameterArgs[] GetEMF_ErrorThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] _EMF_ID_Type[] GetEMF_ErrorThresholdRequest) {
            // The whole array travels as the single parameter; Invoke does not split it into
            // several parameters.
            object[] results = this.Invoke("GetEMF_ErrorThreshold", new object[] {
                        GetEMF_ErrorThresholdRequest});
            // The reply is cast back to an array of EMF_ThresholdParameterArgs in the order the
            // service listed them.
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the error-threshold query for the given identifiers.
        /// </summary>
        public System.IAsyncResult BeginGetEMF_ErrorThreshold(_EMF_ID_Type[] GetEMF_ErrorThresholdRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEMF_ErrorThreshold", new object[] {
                        GetEMF_ErrorThresholdRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the threshold array from a call started by BeginGetEMF_ErrorThreshold.
        /// </summary>
        public EMF_ThresholdParameterArgs[] EndGetEMF_ErrorThreshold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void GetEMF_ErrorThresholdAsync(_EMF_ID_Type[] GetEMF_ErrorThresholdRequest) {
            this.GetEMF_ErrorThresholdAsync(GetEMF_ErrorThresholdRequest, null);
        }
        
        /// <summary>
        /// Event-based threshold query reporting through GetEMF_ErrorThresholdCompleted.
        /// </summary>
        public void GetEMF_ErrorThresholdAsync(_EMF_ID_Type[] GetEMF_ErrorThresholdRequest, object userState) {
            // Creates the completion delegate on the first asynchronous call.
            if ((this.GetEMF_ErrorThresholdOperationCompleted == null)) {
                this.GetEMF_ErrorThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_ErrorThresholdOperationCompleted);
            }
            // Sends the identifier array asynchronously with the cached delegate.
            this.InvokeAsync("GetEMF_ErrorThreshold", new object[] {
                        GetEMF_ErrorThresholdRequest}, this.GetEMF_ErrorThresholdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEMF_ErrorThresholdCompleted when the threshold query ends.
        /// </summary>
        private void OnGetEMF_ErrorThresholdOperationCompleted(object arg) {
            // With no handlers, the thresholds are discarded.
            if ((this.GetEMF_ErrorThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The threshold array remains in Results for the typed args to expose.
                this.GetEMF_ErrorThresholdCompleted(this, new GetEMF_ErrorThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists metadata entries. The SOAP action attribute names GetEMF_DescriptionList while the
        /// C# method and the Invoke string are GetEMF_MetaData, so the service sees the action
        /// urn:#GetEMF_DescriptionList, and the client finds the method by its own name. The reply
        /// is read from an EMF_MetaDataList wrapper with one MetaData child per entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_DescriptionList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("EMF_MetaDataList", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("MetaData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public _EMF_MetaData[] GetEMF_MetaData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetEMF_MetaDataRequestType GetEMF_MetaDataRequest) {
            // The string passed here must stay GetEMF_MetaData, the C# method name; the action
            // sent on the wire comes from the attribute, not from this string.
            object[] results = this.Invoke("GetEMF_MetaData", new object[] {
                        GetEMF_MetaDataRequest});
            // Returns the entries as an array of _EMF_MetaData.
            return ((_EMF_MetaData[])(results[0]));
        }
        
        /// <summary>
        /// Begins the metadata query without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetEMF_MetaData(GetEMF_MetaDataRequestType GetEMF_MetaDataRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEMF_MetaData", new object[] {
                        GetEMF_MetaDataRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the metadata query and returns the entries.
        /// </summary>
        public _EMF_MetaData[] EndGetEMF_MetaData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((_EMF_MetaData[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user token.
        /// </summary>
        public void GetEMF_MetaDataAsync(GetEMF_MetaDataRequestType GetEMF_MetaDataRequest) {
            this.GetEMF_MetaDataAsync(GetEMF_MetaDataRequest, null);
        }
        
        /// <summary>
        /// Event-based metadata query; the entries arrive through GetEMF_MetaDataCompleted.
        /// </summary>
        public void GetEMF_MetaDataAsync(GetEMF_MetaDataRequestType GetEMF_MetaDataRequest, object userState) {
            // One-time construction of the completion delegate.
            if ((this.GetEMF_MetaDataOperationCompleted == null)) {
                this.GetEMF_MetaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_MetaDataOperationCompleted);
            }
            // Starts the request under the method name GetEMF_MetaData, matching the blocking
            // form.
            this.InvokeAsync("GetEMF_MetaData", new object[] {
                        GetEMF_MetaDataRequest}, this.GetEMF_MetaDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for metadata queries.
        /// </summary>
        private void OnGetEMF_MetaDataOperationCompleted(object arg) {
            // Returns without action when no one subscribes.
            if ((this.GetEMF_MetaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion details on in GetEMF_MetaDataCompletedEventArgs.
                this.GetEMF_MetaDataCompleted(this, new GetEMF_MetaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads primary counters. The request is an untyped object, and the reply is an array read
        /// from a GetEMF_PrimaryCountersResponse wrapper whose children are each named
        /// PrimaryCounters.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_PrimaryCounters", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetEMF_PrimaryCountersResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("PrimaryCounters", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public _EMF_PrimaryCounter[] GetEMF_PrimaryCounters([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetEMF_PrimaryCountersRequest) {
            // Synchronous invoke with the untyped request as the only parameter.
            object[] results = this.Invoke("GetEMF_PrimaryCounters", new object[] {
                        GetEMF_PrimaryCountersRequest});
            // Converts the reply into an array of _EMF_PrimaryCounter.
            return ((_EMF_PrimaryCounter[])(results[0]));
        }
        
        /// <summary>
        /// Starts the counter query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetEMF_PrimaryCounters(object GetEMF_PrimaryCountersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEMF_PrimaryCounters", new object[] {
                        GetEMF_PrimaryCountersRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the counter query and returns the array.
        /// </summary>
        public _EMF_PrimaryCounter[] EndGetEMF_PrimaryCounters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((_EMF_PrimaryCounter[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetEMF_PrimaryCountersAsync(object GetEMF_PrimaryCountersRequest) {
            this.GetEMF_PrimaryCountersAsync(GetEMF_PrimaryCountersRequest, null);
        }
        
        /// <summary>
        /// Event-driven counter query reporting via GetEMF_PrimaryCountersCompleted.
        /// </summary>
        public void GetEMF_PrimaryCountersAsync(object GetEMF_PrimaryCountersRequest, object userState) {
            // Creates the callback once and keeps it in the field.
            if ((this.GetEMF_PrimaryCountersOperationCompleted == null)) {
                this.GetEMF_PrimaryCountersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_PrimaryCountersOperationCompleted);
            }
            // Queues the counter request with the stored callback.
            this.InvokeAsync("GetEMF_PrimaryCounters", new object[] {
                        GetEMF_PrimaryCountersRequest}, this.GetEMF_PrimaryCountersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion into GetEMF_PrimaryCountersCompleted.
        /// </summary>
        private void OnGetEMF_PrimaryCountersOperationCompleted(object arg) {
            // No event is raised when there are no subscribers.
            if ((this.GetEMF_PrimaryCountersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the counter results and status flags without inspecting them.
                this.GetEMF_PrimaryCountersCompleted(this, new GetEMF_PrimaryCountersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries status for the items selected by a GetEMF_StatusRequestType. The reply is an
        /// array read from a GetEMF_StatusResponse wrapper with one EMF_List child per EMF entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_Status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetEMF_StatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("EMF_List", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMF[] GetEMF_Status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetEMF_StatusRequestType GetEMF_StatusRequest) {
            // Blocking invoke with the status request object as the bare body.
            object[] results = this.Invoke("GetEMF_Status", new object[] {
                        GetEMF_StatusRequest});
            // The status entries come back as an EMF array.
            return ((EMF[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the status query.
        /// </summary>
        public System.IAsyncResult BeginGetEMF_Status(GetEMF_StatusRequestType GetEMF_StatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEMF_Status", new object[] {
                        GetEMF_StatusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the status query and returns the EMF entries.
        /// </summary>
        public EMF[] EndGetEMF_Status(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EMF[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetEMF_StatusAsync(GetEMF_StatusRequestType GetEMF_StatusRequest) {
            this.GetEMF_StatusAsync(GetEMF_StatusRequest, null);
        }
        
        /// <summary>
        /// Event-based status query; the array is raised through GetEMF_StatusCompleted.
        /// </summary>
        public void GetEMF_StatusAsync(GetEMF_StatusRequestType GetEMF_StatusRequest, object userState) {
            // Lazily builds the reusable completion delegate.
            if ((this.GetEMF_StatusOperationCompleted == null)) {
                this.GetEMF_StatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_StatusOperationCompleted);
            }
            // Dispatches the status request asynchronously.
            this.InvokeAsync("GetEMF_Status", new object[] {
                        GetEMF_StatusRequest}, this.GetEMF_StatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for status queries.
        /// </summary>
        private void OnGetEMF_StatusOperationCompleted(object arg) {
            // Drops the outcome when no handler is attached.
            if ((this.GetEMF_StatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the status results into GetEMF_StatusCompletedEventArgs.
                this.GetEMF_StatusCompleted(this, new GetEMF_StatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as GetEMF_ErrorThreshold: an array of IDs goes in and an
        /// EMF_ThresholdParameterList of EMF_Threshold entries comes back. Only the SOAP action,
        /// urn:#GetEMF_WarningThreshold, and the request element name, taken from the parameter,
        /// distinguish warning thresholds from error thresholds on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_WarningThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("EMF_ThresholdParameterList", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMF_ThresholdParameterArgs[] GetEMF_WarningThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] _EMF_ID_Type[] GetEMF_WarningThresholdRequest) {
            // Sends the identifier array under the GetEMF_WarningThreshold operation.
            object[] results = this.Invoke("GetEMF_WarningThreshold", new object[] {
                        GetEMF_WarningThresholdRequest});
            // Returns the warning thresholds with the same element type as the error thresholds.
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the warning-threshold query.
        /// </summary>
        public System.IAsyncResult BeginGetEMF_WarningThreshold(_EMF_ID_Type[] GetEMF_WarningThresholdRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEMF_WarningThreshold", new object[] {
                        GetEMF_WarningThresholdRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the warning thresholds after the Begin call.
        /// </summary>
        public EMF_ThresholdParameterArgs[] EndGetEMF_WarningThreshold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetEMF_WarningThresholdAsync(_EMF_ID_Type[] GetEMF_WarningThresholdRequest) {
            this.GetEMF_WarningThresholdAsync(GetEMF_WarningThresholdRequest, null);
        }

        /// <summary>
        /// Event-based warning-threshold query, answered through GetEMF_WarningThresholdCompleted.
        /// </summary>
        public void GetEMF_WarningThresholdAsync(_EMF_ID_Type[] GetEMF_WarningThresholdRequest, object userState) {
            // The first call creates the delegate; later calls reuse it.
            if ((this.GetEMF_WarningThresholdOperationCompleted == null)) {
                this.GetEMF_WarningThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_WarningThresholdOperationCompleted);
            }
            // Queues the warning-threshold request with its dedicated completion delegate, kept
            // separate from the error-threshold one.
            this.InvokeAsync("GetEMF_WarningThreshold", new object[] {
                        GetEMF_WarningThresholdRequest}, this.GetEMF_WarningThresholdOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetEMF_WarningThresholdCompleted for finished warning-threshold queries.
        /// </summary>
        private void OnGetEMF_WarningThresholdOperationCompleted(object arg) {
            // Unsubscribed completions are dropped.
            if ((this.GetEMF_WarningThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The warning thresholds stay in Results inside the typed args.
                this.GetEMF_WarningThresholdCompleted(this, new GetEMF_WarningThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns barcode data for a guard chip selected by a GuardChipInfoRequest, read from the
        /// GetGuardChipInfoResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetGuardChipInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGuardChipInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GuardChipBarcodeData GetGuardChipInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GuardChipInfoRequest GetGuardChipInfoRequest) {
            // Blocking call carrying the guard-chip request as the body element.
            object[] results = this.Invoke("GetGuardChipInfo", new object[] {
                        GetGuardChipInfoRequest});
            // Casts the reply to GuardChipBarcodeData.
            return ((GuardChipBarcodeData)(results[0]));
        }

        /// <summary>
        /// Starts the guard-chip query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetGuardChipInfo(GuardChipInfoRequest GetGuardChipInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGuardChipInfo", new object[] {
                        GetGuardChipInfoRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends the guard-chip query and returns the barcode data.
        /// </summary>
        public GuardChipBarcodeData EndGetGuardChipInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GuardChipBarcodeData)(results[0]));
        }

        /// <summary>
        /// Null-token overload.
        /// </summary>
        public void GetGuardChipInfoAsync(GuardChipInfoRequest GetGuardChipInfoRequest) {
            this.GetGuardChipInfoAsync(GetGuardChipInfoRequest, null);
        }

        /// <summary>
        /// Event-based guard-chip query reporting through GetGuardChipInfoCompleted.
        /// </summary>
        public void GetGuardChipInfoAsync(GuardChipInfoRequest GetGuardChipInfoRequest, object userState) {
            // One-time delegate setup for this operation.
            if ((this.GetGuardChipInfoOperationCompleted == null)) {
                this.GetGuardChipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuardChipInfoOperationCompleted);
            }
            // Sends the guard-chip request without waiting.
            this.InvokeAsync("GetGuardChipInfo", new object[] {
                        GetGuardChipInfoRequest}, this.GetGuardChipInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for guard-chip queries.
        /// </summary>
        private void OnGetGuardChipInfoOperationCompleted(object arg) {
            // No handlers means no event and no args object.
            if ((this.GetGuardChipInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data in GetGuardChipInfoCompletedEventArgs.
                this.GetGuardChipInfoCompleted(this, new GetGuardChipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the headspace configuration; the request is an untyped object written as
        /// GetHeadspaceRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHeadspace", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHeadspaceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HeadspaceConfiguration GetHeadspace([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetHeadspaceRequest) {
            // Synchronous GetHeadspace invocation.
            object[] results = this.Invoke("GetHeadspace", new object[] {
                        GetHeadspaceRequest});
            // Returns the HeadspaceConfiguration deserialized from GetHeadspaceResponse.
            return ((HeadspaceConfiguration)(results[0]));
        }

        /// <summary>
        /// Starts GetHeadspace without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetHeadspace(object GetHeadspaceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHeadspace", new object[] {
                        GetHeadspaceRequest}, callback, asyncState);
        }

        /// <summary>
        /// Finishes GetHeadspace and returns the configuration.
        /// </summary>
        public HeadspaceConfiguration EndGetHeadspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HeadspaceConfiguration)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHeadspaceAsync(object GetHeadspaceRequest) {
            this.GetHeadspaceAsync(GetHeadspaceRequest, null);
        }

        /// <summary>
        /// Event-based GetHeadspace; completion arrives through GetHeadspaceCompleted.
        /// </summary>
        public void GetHeadspaceAsync(object GetHeadspaceRequest, object userState) {
            // Creates the completion delegate once per client.
            if ((this.GetHeadspaceOperationCompleted == null)) {
                this.GetHeadspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHeadspaceOperationCompleted);
            }
            // Queues the headspace request.
            this.InvokeAsync("GetHeadspace", new object[] {
                        GetHeadspaceRequest}, this.GetHeadspaceOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetHeadspaceCompleted when the call ends.
        /// </summary>
        private void OnGetHeadspaceOperationCompleted(object arg) {
            // Ignored when nothing subscribes.
            if ((this.GetHeadspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion values into GetHeadspaceCompletedEventArgs.
                this.GetHeadspaceCompleted(this, new GetHeadspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Requests a HealthReport, with the contents chosen by a typed HealthReportRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHealthReport", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHealthReportResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HealthReport GetHealthReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] HealthReportRequest GetHealthReportRequest) {
            // Blocking invoke of GetHealthReport.
            object[] results = this.Invoke("GetHealthReport", new object[] {
                        GetHealthReportRequest});
            // The reply element GetHealthReportResponse becomes the returned HealthReport.
            return ((HealthReport)(results[0]));
        }

        /// <summary>
        /// Starts the health-report request asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetHealthReport(HealthReportRequest GetHealthReportRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHealthReport", new object[] {
                        GetHealthReportRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends the health-report request and returns the report.
        /// </summary>
        public HealthReport EndGetHealthReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HealthReport)(results[0]));
        }

        /// <summary>
        /// Overload without a user token.
        /// </summary>
        public void GetHealthReportAsync(HealthReportRequest GetHealthReportRequest) {
            this.GetHealthReportAsync(GetHealthReportRequest, null);
        }

        /// <summary>
        /// Event-based health report, delivered through GetHealthReportCompleted.
        /// </summary>
        public void GetHealthReportAsync(HealthReportRequest GetHealthReportRequest, object userState) {
            // Initializes the cached delegate on first use.
            if ((this.GetHealthReportOperationCompleted == null)) {
                this.GetHealthReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHealthReportOperationCompleted);
            }
            // Sends the health-report request and returns at once.
            this.InvokeAsync("GetHealthReport", new object[] {
                        GetHealthReportRequest}, this.GetHealthReportOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for health-report requests.
        /// </summary>
        private void OnGetHealthReportOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.GetHealthReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the report results into GetHealthReportCompletedEventArgs.
                this.GetHealthReportCompleted(this, new GetHealthReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads hydrogen sensor information; the untyped request is written as
        /// GetHydrogenSensorInfoRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHydrogenSensorInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHydrogenSensorInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HydrogenSensorInfo GetHydrogenSensorInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetHydrogenSensorInfoRequest) {
            // Synchronous call for the sensor information.
            object[] results = this.Invoke("GetHydrogenSensorInfo", new object[] {
                        GetHydrogenSensorInfoRequest});
            // Returns the HydrogenSensorInfo taken from index 0.
            return ((HydrogenSensorInfo)(results[0]));
        }

        /// <summary>
        /// Asynchronous start of the sensor query.
        /// </summary>
        public System.IAsyncResult BeginGetHydrogenSensorInfo(object GetHydrogenSensorInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHydrogenSensorInfo", new object[] {
                        GetHydrogenSensorInfoRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends the sensor query and returns the info.
        /// </summary>
        public HydrogenSensorInfo EndGetHydrogenSensorInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HydrogenSensorInfo)(results[0]));
        }

        /// <summary>
        /// Null-userState forwarding overload.
        /// </summary>
        public void GetHydrogenSensorInfoAsync(object GetHydrogenSensorInfoRequest) {
            this.GetHydrogenSensorInfoAsync(GetHydrogenSensorInfoRequest, null);
        }

        /// <summary>
        /// Event-based sensor query via GetHydrogenSensorInfoCompleted.
        /// </summary>
        public void GetHydrogenSensorInfoAsync(object GetHydrogenSensorInfoRequest, object userState) {
            // Builds the reusable delegate the first time.
            if ((this.GetHydrogenSensorInfoOperationCompleted == null)) {
                this.GetHydrogenSensorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHydrogenSensorInfoOperationCompleted);
            }
            // Queues the sensor-information request.
            this.InvokeAsync("GetHydrogenSensorInfo", new object[] {
                        GetHydrogenSensorInfoRequest}, this.GetHydrogenSensorInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetHydrogenSensorInfoCompleted for finished sensor queries.
        /// </summary>
        private void OnGetHydrogenSensorInfoOperationCompleted(object arg) {
            // The event is raised only when it has subscribers.
            if ((this.GetHydrogenSensorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and token unchanged.
                this.GetHydrogenSensorInfoCompleted(this, new GetHydrogenSensorInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads sensor calibration information. It is a separate operation from
        /// GetHydrogenSensorInfo, with its own action, response element and completion delegate.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHydrogenSensorCalibrationInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHydrogenSensorCalibrationInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HydrogenSensorCalibrationInfo GetHydrogenSensorCalibrationInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetHydrogenSensorCalibrationInfoRequest) {
            // Blocking invoke of the calibration query.
            object[] results = this.Invoke("GetHydrogenSensorCalibrationInfo", new object[] {
                        GetHydrogenSensorCalibrationInfoRequest});
            // Casts the reply to HydrogenSensorCalibrationInfo.
            return ((HydrogenSensorCalibrationInfo)(results[0]));
        }

        /// <summary>
        /// Starts the calibration query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetHydrogenSensorCalibrationInfo(object GetHydrogenSensorCalibrationInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHydrogenSensorCalibrationInfo", new object[] {
                        GetHydrogenSensorCalibrationInfoRequest}, callback, asyncState);
        }

        /// <summary>
        /// Returns the calibration info once the asynchronous call ends.
        /// </summary>
        public HydrogenSensorCalibrationInfo EndGetHydrogenSensorCalibrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HydrogenSensorCalibrationInfo)(results[0]));
        }

        /// <summary>
        /// Forwards with no user token.
        /// </summary>
        public void GetHydrogenSensorCalibrationInfoAsync(object GetHydrogenSensorCalibrationInfoRequest) {
            this.GetHydrogenSensorCalibrationInfoAsync(GetHydrogenSensorCalibrationInfoRequest, null);
        }

        /// <summary>
        /// Event-based calibration query reporting through
        /// GetHydrogenSensorCalibrationInfoCompleted.
        /// </summary>
        public void GetHydrogenSensorCalibrationInfoAsync(object GetHydrogenSensorCalibrationInfoRequest, object userState) {
            // Lazy one-time creation of the completion delegate.
            if ((this.GetHydrogenSensorCalibrationInfoOperationCompleted == null)) {
                this.GetHydrogenSensorCalibrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHydrogenSensorCalibrationInfoOperationCompleted);
            }
            // Sends the calibration request without blocking.
            this.InvokeAsync("GetHydrogenSensorCalibrationInfo", new object[] {
                        GetHydrogenSensorCalibrationInfoRequest}, this.GetHydrogenSensorCalibrationInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for calibration queries.
        /// </summary>
        private void OnGetHydrogenSensorCalibrationInfoOperationCompleted(object arg) {
            // Drops the completion when the event has no handlers.
            if ((this.GetHydrogenSensorCalibrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion data into the calibration-specific args.
                this.GetHydrogenSensorCalibrationInfoCompleted(this, new GetHydrogenSensorCalibrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the instrument identity as an InstrumentID; the request is untyped and sent as
        /// GetIDRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetIDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public InstrumentID GetID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetIDRequest) {
            // Synchronous GetID call.
            object[] results = this.Invoke("GetID", new object[] {
                        GetIDRequest});
            // Returns the InstrumentID deserialized from GetIDResponse.
            return ((InstrumentID)(results[0]));
        }

        /// <summary>
        /// Begins GetID without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetID(object GetIDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetID", new object[] {
                        GetIDRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends GetID and returns the identity.
        /// </summary>
        public InstrumentID EndGetID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InstrumentID)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetIDAsync(object GetIDRequest) {
            this.GetIDAsync(GetIDRequest, null);
        }

        /// <summary>
        /// Event-based GetID reporting through GetIDCompleted.
        /// </summary>
        public void GetIDAsync(object GetIDRequest, object userState) {
            // Creates the GetID completion delegate once.
            if ((this.GetIDOperationCompleted == null)) {
                this.GetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDOperationCompleted);
            }
            // Queues the identity request.
            this.InvokeAsync("GetID", new object[] {
                        GetIDRequest}, this.GetIDOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetIDCompleted when the call finishes.
        /// </summary>
        private void OnGetIDOperationCompleted(object arg) {
            // No subscribers means the identity is discarded.
            if ((this.GetIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards completion values into GetIDCompletedEventArgs.
                this.GetIDCompleted(this, new GetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the instrument schedule as an array read from an InstrumentSchedule wrapper with
        /// one ScheduleEntry child per entry. Because Bare style takes the element name from the
        /// parameter, the request is sent as an element named GetInstrumentScheduleParameterType,
        /// so that parameter name must not change.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetInstrumentSchedule", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("InstrumentSchedule", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ScheduleEntry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public InstrumentScheduleEntryType[] GetInstrumentSchedule([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetInstrumentScheduleParameterType) {
            // Blocking invoke with the untyped schedule request.
            object[] results = this.Invoke("GetInstrumentSchedule", new object[] {
                        GetInstrumentScheduleParameterType});
            // Returns the schedule entries as an InstrumentScheduleEntryType array.
            return ((InstrumentScheduleEntryType[])(results[0]));
        }

        /// <summary>
        /// Starts the schedule query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetInstrumentSchedule(object GetInstrumentScheduleParameterType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInstrumentSchedule", new object[] {
                        GetInstrumentScheduleParameterType}, callback, asyncState);
        }

        /// <summary>
        /// Ends the schedule query and returns the entries.
        /// </summary>
        public InstrumentScheduleEntryType[] EndGetInstrumentSchedule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InstrumentScheduleEntryType[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInstrumentScheduleAsync(object GetInstrumentScheduleParameterType) {
            this.GetInstrumentScheduleAsync(GetInstrumentScheduleParameterType, null);
        }

        /// <summary>
        /// Event-based schedule query delivered through GetInstrumentScheduleCompleted.
        /// </summary>
        public void GetInstrumentScheduleAsync(object GetInstrumentScheduleParameterType, object userState) {
            // One-time setup of the completion delegate.
            if ((this.GetInstrumentScheduleOperationCompleted == null)) {
                this.GetInstrumentScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstrumentScheduleOperationCompleted);
            }
            // Sends the schedule request with the cached delegate.
            this.InvokeAsync("GetInstrumentSchedule", new object[] {
                        GetInstrumentScheduleParameterType}, this.GetInstrumentScheduleOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for schedule queries.
        /// </summary>
        private void OnGetInstrumentScheduleOperationCompleted(object arg) {
            // Nothing is raised without subscribers.
            if ((this.GetInstrumentScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the schedule results and status in the typed args.
                this.GetInstrumentScheduleCompleted(this, new GetInstrumentScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns liner barcode data for the liner selected by a LinerInfoRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLinerInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLinerInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public LinerBarcodeData GetLinerInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LinerInfoRequest GetLinerInfoRequest) {
            // Blocking GetLinerInfo call.
            object[] results = this.Invoke("GetLinerInfo", new object[] {
                        GetLinerInfoRequest});
            // Casts the GetLinerInfoResponse content to LinerBarcodeData.
            return ((LinerBarcodeData)(results[0]));
        }

        /// <summary>
        /// Starts the liner query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetLinerInfo(LinerInfoRequest GetLinerInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLinerInfo", new object[] {
                        GetLinerInfoRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends the liner query and returns the barcode data.
        /// </summary>
        public LinerBarcodeData EndGetLinerInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinerBarcodeData)(results[0]));
        }

        /// <summary>
        /// Overload with a null token.
        /// </summary>
        public void GetLinerInfoAsync(LinerInfoRequest GetLinerInfoRequest) {
            this.GetLinerInfoAsync(GetLinerInfoRequest, null);
        }

        /// <summary>
        /// Event-based liner query via GetLinerInfoCompleted.
        /// </summary>
        public void GetLinerInfoAsync(LinerInfoRequest GetLinerInfoRequest, object userState) {
            // Caches the completion delegate after the first call.
            if ((this.GetLinerInfoOperationCompleted == null)) {
                this.GetLinerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinerInfoOperationCompleted);
            }
            // Queues the liner request.
            this.InvokeAsync("GetLinerInfo", new object[] {
                        GetLinerInfoRequest}, this.GetLinerInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetLinerInfoCompleted when the liner query ends.
        /// </summary>
        private void OnGetLinerInfoOperationCompleted(object arg) {
            // Skipped when no handler is registered.
            if ((this.GetLinerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the liner results into GetLinerInfoCompletedEventArgs.
                this.GetLinerInfoCompleted(this, new GetLinerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the local clock as a LocalClockType. It is a separate operation from GetClock,
        /// with a different action and reply element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLocalClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLocalClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public LocalClockType GetLocalClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetLocalClockRequest) {
            // Synchronous GetLocalClock call with the untyped request.
            object[] results = this.Invoke("GetLocalClock", new object[] {
                        GetLocalClockRequest});
            // Returns the LocalClockType at index 0.
            return ((LocalClockType)(results[0]));
        }

        /// <summary>
        /// Non-blocking start of GetLocalClock.
        /// </summary>
        public System.IAsyncResult BeginGetLocalClock(object GetLocalClockRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocalClock", new object[] {
                        GetLocalClockRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends GetLocalClock and returns the clock value.
        /// </summary>
        public LocalClockType EndGetLocalClock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocalClockType)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetLocalClockAsync(object GetLocalClockRequest) {
            this.GetLocalClockAsync(GetLocalClockRequest, null);
        }

        /// <summary>
        /// Event-based local-clock read through GetLocalClockCompleted.
        /// </summary>
        public void GetLocalClockAsync(object GetLocalClockRequest, object userState) {
            // Lazily creates the local-clock completion delegate.
            if ((this.GetLocalClockOperationCompleted == null)) {
                this.GetLocalClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalClockOperationCompleted);
            }
            // Queues the local-clock request.
            this.InvokeAsync("GetLocalClock", new object[] {
                        GetLocalClockRequest}, this.GetLocalClockOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetLocalClockCompleted on completion.
        /// </summary>
        private void OnGetLocalClockOperationCompleted(object arg) {
            // Ignored when the event has no handlers.
            if ((this.GetLocalClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies completion data into GetLocalClockCompletedEventArgs.
                this.GetLocalClockCompleted(this, new GetLocalClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Retrieves log content selected by a LogRequest and returns it as a GetLogResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLogResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetLogResponse GetLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LogRequest GetLogRequest) {
            // Blocking GetLog invocation.
            object[] results = this.Invoke("GetLog", new object[] {
                        GetLogRequest});
            // Casts the GetLogResponse element's content to its type.
            return ((GetLogResponse)(results[0]));
        }

        /// <summary>
        /// Begins the log request asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetLog(LogRequest GetLogRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLog", new object[] {
                        GetLogRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends the log request and returns the response.
        /// </summary>
        public GetLogResponse EndGetLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLogResponse)(results[0]));
        }

        /// <summary>
        /// Null-token overload.
        /// </summary>
        public void GetLogAsync(LogRequest GetLogRequest) {
            this.GetLogAsync(GetLogRequest, null);
        }

        /// <summary>
        /// Event-based log request reporting through GetLogCompleted.
        /// </summary>
        public void GetLogAsync(LogRequest GetLogRequest, object userState) {
            // One-time construction of the log completion delegate.
            if ((this.GetLogOperationCompleted == null)) {
                this.GetLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogOperationCompleted);
            }
            // Sends the log request without waiting.
            this.InvokeAsync("GetLog", new object[] {
                        GetLogRequest}, this.GetLogOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for log requests.
        /// </summary>
        private void OnGetLogOperationCompleted(object arg) {
            // The log response is dropped when no one subscribes.
            if ((this.GetLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the log results in GetLogCompletedEventArgs.
                this.GetLogCompleted(this, new GetLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads service metadata as a Metadata object; the request is an untyped
        /// GetMetadataRequest element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMetadata", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMetadataResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Metadata GetMetadata([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMetadataRequest) {
            // Synchronous GetMetadata call.
            object[] results = this.Invoke("GetMetadata", new object[] {
                        GetMetadataRequest});
            // Returns the Metadata at index 0.
            return ((Metadata)(results[0]));
        }

        /// <summary>
        /// Starts GetMetadata asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetMetadata(object GetMetadataRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMetadata", new object[] {
                        GetMetadataRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends GetMetadata and returns the metadata.
        /// </summary>
        public Metadata EndGetMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Metadata)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetMetadataAsync(object GetMetadataRequest) {
            this.GetMetadataAsync(GetMetadataRequest, null);
        }

        /// <summary>
        /// Event-based metadata read through GetMetadataCompleted.
        /// </summary>
        public void GetMetadataAsync(object GetMetadataRequest, object userState) {
            // Creates the delegate on first use.
            if ((this.GetMetadataOperationCompleted == null)) {
                this.GetMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMetadataOperationCompleted);
            }
            // Queues the metadata request.
            this.InvokeAsync("GetMetadata", new object[] {
                        GetMetadataRequest}, this.GetMetadataOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetMetadataCompleted once the call ends.
        /// </summary>
        private void OnGetMetadataOperationCompleted(object arg) {
            // No event without subscribers.
            if ((this.GetMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values unchanged.
                this.GetMetadataCompleted(this, new GetMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads a Method object from the service through the GetMethod SOAP operation; it does not
        /// use reflection.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Method GetMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMethodRequest) {
            // The name string GetMethod selects this client method's SOAP description, not
            // System.Reflection's GetMethod.
            object[] results = this.Invoke("GetMethod", new object[] {
                        GetMethodRequest});
            // Casts the reply to the service's Method type.
            return ((Method)(results[0]));
        }

        /// <summary>
        /// Starts the GetMethod request asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetMethod(object GetMethodRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMethod", new object[] {
                        GetMethodRequest}, callback, asyncState);
        }

        /// <summary>
        /// Ends GetMethod and returns the Method object.
        /// </summary>
        public Method EndGetMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Method)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetMethodAsync(object GetMethodRequest) {
            this.GetMethodAsync(GetMethodRequest, null);
        }

        /// <summary>
        /// Event-based GetMethod reporting through GetMethodCompleted.
        /// </summary>
        public void GetMethodAsync(object GetMethodRequest, object userState) {
            // Caches the GetMethod completion delegate.
            if ((this.GetMethodOperationCompleted == null)) {
                this.GetMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodOperationCompleted);
            }
            // Queues the GetMethod request.
            this.InvokeAsync("GetMethod", new object[] {
                        GetMethodRequest}, this.GetMethodOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetMethod.
        /// </summary>
        private void OnGetMethodOperationCompleted(object arg) {
            // Skipped without subscribers.
            if ((this.GetMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results into GetMethodCompletedEventArgs.
                this.GetMethodCompleted(this, new GetMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads metadata about the method as a MethodMetadata object, from the
        /// GetMethodMetadataResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethodMetadata", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodMetadataResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public MethodMetadata GetMethodMetadata([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMethodMetadataRequest) {
            // Blocking invoke of GetMethodMetadata with the untyped request.
            object[] results = this.Invoke("GetMethodMetadata", new object[] {
                        GetMethodMetadataRequest});
            // Returns the MethodMetadata at index 0.
            return ((MethodMetadata)(results[0]));
        }

        /// <summary>
        /// Starts the method-metadata request asynchronously; the result is collected with
        /// EndGetMethodMetadata.
        /// </summary>
        public System.IAsyncResult BeginGetMethodMetadata(object GetMethodMetadataRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMethodMetadata", new object[] {
                        GetMethodMetadataRequest}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the method-metadata reply arrives, then returns it or rethrows the call's
        /// error.
        /// </summary>
        public MethodMetadata EndGetMethodMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MethodMetadata)(results[0]));
        }
    }
}
