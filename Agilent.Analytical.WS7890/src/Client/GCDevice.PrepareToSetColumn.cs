/*
 * Client-side proxy methods for a SOAP web service, part of the GCDevice class built on
 * SoapHttpClientProtocol. Each operation wraps its single request argument in a one-element object
 * array and hands it, with the operation name, to the base class's Invoke, BeginInvoke or
 * InvokeAsync. The base class finds the synchronous method of that name and uses its attributes
 * for the message layout, header and response element. The Begin/End pair and the Async methods
 * reach the same operation through those attributes. Every Async call completes through a
 * per-operation SendOrPostCallback field, which raises that operation's Completed event.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the event-based MoveMPV call. The argument arrives typed as
        /// object because SendOrPostCallback takes object. The base class passes an
        /// InvokeCompletedEventArgs, so the cast below relies on this method only being used as a
        /// callback given to InvokeAsync.
        /// </summary>
        private void OnMoveMPVOperationCompleted(object arg) {
            // With no subscribers the result is dropped. That includes any Error or cancellation,
            // because the event-based path reports failures only through these arguments and never
            // by throwing to the caller of MoveMPVAsync.
            if ((this.MoveMPVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied field for field into the
                // operation-specific args type. A handler can then tell which pending call
                // finished by comparing UserState with the value it passed to the Async method.
                this.MoveMPVCompleted(this, new MoveMPVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute serializes the class member named RequestHeaderValue into the
        /// SOAP header of every Prepare call, so that member must be set before calling.
        /// Document/literal with Bare parameter style makes the request argument itself the body
        /// element, not a wrapper around it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Prepare", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PrepareResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Prepare([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object PrepareRequest) {
            // The string must match this method's own name. The base class looks the method up by
            // that name to read the attributes above. Renaming the C# method without changing the
            // string breaks the call and the Begin and Async variants that pass the same name.
            // Invoke throws a SoapException when the service answers with a fault.
            object[] results = this.Invoke("Prepare", new object[] {
                        PrepareRequest});
            // Bare style gives exactly one result, the deserialized PrepareResponse element. Its
            // declared type is object, so the caller gets whatever the XmlSerializer produced for
            // it.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later go to
        /// EndPrepare, which is where the result or any fault becomes visible.
        /// </summary>
        public System.IAsyncResult BeginPrepare(object PrepareRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Prepare", new object[] {
                        PrepareRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks until the call begun by BeginPrepare finishes. Any SOAP fault or
        /// transport exception is rethrown here, not in BeginPrepare.
        /// </summary>
        public object EndPrepare(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. A call started this way cannot be
        /// told apart from others in PrepareCompleted, and cannot be singled out for CancelAsync.
        /// </summary>
        public void PrepareAsync(object PrepareRequest) {
            this.PrepareAsync(PrepareRequest, null);
        }
        
        public void PrepareAsync(object PrepareRequest, object userState) {
            // The callback delegate is created on the first Async call and kept in the field, so
            // later calls reuse one delegate instead of allocating a new one each time.
            if ((this.PrepareOperationCompleted == null)) {
                this.PrepareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context current at this call, so in a UI application PrepareCompleted is raised on
            // the calling UI thread. While one call is pending, another call with the same
            // non-null userState is rejected by the base class.
            this.InvokeAsync("Prepare", new object[] {
                        PrepareRequest}, this.PrepareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the MoveMPV handler above. It is reached only through
        /// PrepareOperationCompleted and turns the generic completion into
        /// PrepareCompletedEventArgs.
        /// </summary>
        private void OnPrepareOperationCompleted(object arg) {
            if ((this.PrepareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrepareCompleted(this, new PrepareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and Bare document/literal layout as Prepare. Here the body element is the
        /// PrepareSamples request, and the answer is read from the PrepareSamplesResponse element
        /// in the GC7890 schema namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PrepareSamples", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PrepareSamplesResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PrepareSamples([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object PrepareSamplesRequest) {
            // The operation name here must stay identical to the method name PrepareSamples for
            // the attribute lookup to succeed.
            object[] results = this.Invoke("PrepareSamples", new object[] {
                        PrepareSamplesRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of PrepareSamples. The callback, if given, runs when the exchange
        /// completes, and asyncState comes back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginPrepareSamples(object PrepareSamplesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrepareSamples", new object[] {
                        PrepareSamplesRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with an IAsyncResult from BeginPrepareSamples, because EndInvoke takes its
        /// single result from that specific pending call.
        /// </summary>
        public object EndPrepareSamples(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PrepareSamplesAsync(object PrepareSamplesRequest) {
            this.PrepareSamplesAsync(PrepareSamplesRequest, null);
        }
        
        /// <summary>
        /// Event-based variant. Errors surface in PrepareSamplesCompletedEventArgs.Error instead of
        /// being thrown from this method.
        /// </summary>
        public void PrepareSamplesAsync(object PrepareSamplesRequest, object userState) {
            if ((this.PrepareSamplesOperationCompleted == null)) {
                this.PrepareSamplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareSamplesOperationCompleted);
            }
            this.InvokeAsync("PrepareSamples", new object[] {
                        PrepareSamplesRequest}, this.PrepareSamplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrepareSamplesCompleted when handlers are attached, and does nothing otherwise.
        /// </summary>
        private void OnPrepareSamplesOperationCompleted(object arg) {
            if ((this.PrepareSamplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrepareSamplesCompleted(this, new PrepareSamplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the object-returning operations, ReadDisplay declares a concrete
        /// ReadDisplayResponse. The XmlSerializer therefore maps the ReadDisplayResponse element
        /// onto that class's members.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReadDisplay", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadDisplayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public ReadDisplayResponse ReadDisplay([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ReadDisplayRequest) {
            // The request is typed object, so anything passed is serialized according to its
            // runtime type inside the declared request element.
            object[] results = this.Invoke("ReadDisplay", new object[] {
                        ReadDisplayRequest});
            // The explicit cast takes the single deserialized result as ReadDisplayResponse. A
            // null result passes through as null, since a reference cast of null does not throw.
            return ((ReadDisplayResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginReadDisplay(object ReadDisplayRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadDisplay", new object[] {
                        ReadDisplayRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// EndReadDisplay applies the same cast as ReadDisplay, so the synchronous and Begin/End
        /// paths give callers the same type.
        /// </summary>
        public ReadDisplayResponse EndReadDisplay(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReadDisplayResponse)(results[0]));
        }
        
        public void ReadDisplayAsync(object ReadDisplayRequest) {
            this.ReadDisplayAsync(ReadDisplayRequest, null);
        }
        
        /// <summary>
        /// The completed result reaches handlers through ReadDisplayCompletedEventArgs, built from
        /// the raw Results array in the handler below.
        /// </summary>
        public void ReadDisplayAsync(object ReadDisplayRequest, object userState) {
            if ((this.ReadDisplayOperationCompleted == null)) {
                this.ReadDisplayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadDisplayOperationCompleted);
            }
            this.InvokeAsync("ReadDisplay", new object[] {
                        ReadDisplayRequest}, this.ReadDisplayOperationCompleted, userState);
        }
        
        /// <summary>
        /// The generic Results array is handed over unchanged. Any typed access to the
        /// ReadDisplayResponse happens inside ReadDisplayCompletedEventArgs.
        /// </summary>
        private void OnReadDisplayOperationCompleted(object arg) {
            if ((this.ReadDisplayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadDisplayCompleted(this, new ReadDisplayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reboot takes a typed RebootRequest. Its members decide the body content, while the
        /// header still comes from RequestHeaderValue like every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Reboot", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RebootResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Reboot([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] RebootRequest RebootRequest) {
            // One-element argument array, as Bare parameter style allows only a single body part.
            object[] results = this.Invoke("Reboot", new object[] {
                        RebootRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begin variant keeps the RebootRequest type, so callers cannot pass a request of another
        /// shape through the asynchronous path.
        /// </summary>
        public System.IAsyncResult BeginReboot(RebootRequest RebootRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Reboot", new object[] {
                        RebootRequest}, callback, asyncState);
        }
        
        public object EndReboot(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void RebootAsync(RebootRequest RebootRequest) {
            this.RebootAsync(RebootRequest, null);
        }
        
        /// <summary>
        /// First use creates RebootOperationCompleted and later calls reuse it. Each call's own
        /// userState keeps overlapping calls distinguishable in RebootCompleted.
        /// </summary>
        public void RebootAsync(RebootRequest RebootRequest, object userState) {
            if ((this.RebootOperationCompleted == null)) {
                this.RebootOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRebootOperationCompleted);
            }
            this.InvokeAsync("Reboot", new object[] {
                        RebootRequest}, this.RebootOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion in RebootCompletedEventArgs before raising RebootCompleted.
        /// </summary>
        private void OnRebootOperationCompleted(object arg) {
            if ((this.RebootCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RebootCompleted(this, new RebootCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReleaseLicense sends an untyped request and returns the ReleaseLicenseResponse element
        /// as object, following the same Bare document/literal layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReleaseLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReleaseLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ReleaseLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ReleaseLicenseRequest) {
            object[] results = this.Invoke("ReleaseLicense", new object[] {
                        ReleaseLicenseRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginReleaseLicense(object ReleaseLicenseRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseLicense", new object[] {
                        ReleaseLicenseRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call started by BeginReleaseLicense and otherwise returns
        /// its single result.
        /// </summary>
        public object EndReleaseLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void ReleaseLicenseAsync(object ReleaseLicenseRequest) {
            this.ReleaseLicenseAsync(ReleaseLicenseRequest, null);
        }
        
        /// <summary>
        /// Asynchronous ReleaseLicense. Completion is posted to the context captured here and
        /// reported through ReleaseLicenseCompleted.
        /// </summary>
        public void ReleaseLicenseAsync(object ReleaseLicenseRequest, object userState) {
            if ((this.ReleaseLicenseOperationCompleted == null)) {
                this.ReleaseLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseLicenseOperationCompleted);
            }
            this.InvokeAsync("ReleaseLicense", new object[] {
                        ReleaseLicenseRequest}, this.ReleaseLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReleaseLicenseCompleted only when a handler is attached.
        /// </summary>
        private void OnReleaseLicenseOperationCompleted(object arg) {
            if ((this.ReleaseLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseLicenseCompleted(this, new ReleaseLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is named BooleanDataType and is declared as bool. The XmlSerializer
        /// reads the element's text as an xs:boolean, where "true" or "1" gives true and "false" or
        /// "0" gives false.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#RemoveUserDefinedEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool RemoveUserDefinedEMF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] _EMF_ID_Type RemoveUserDefinedEMF_Request) {
            // The _EMF_ID_Type argument is serialized as the whole body element, under the GC7890
            // namespace named in its parameter attribute.
            object[] results = this.Invoke("RemoveUserDefinedEMF", new object[] {
                        RemoveUserDefinedEMF_Request});
            // results[0] holds a boxed bool, and this cast unboxes it to the value type returned.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginRemoveUserDefinedEMF(_EMF_ID_Type RemoveUserDefinedEMF_Request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserDefinedEMF", new object[] {
                        RemoveUserDefinedEMF_Request}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the same way as the synchronous method, so both paths give a plain bool.
        /// </summary>
        public bool EndRemoveUserDefinedEMF(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void RemoveUserDefinedEMFAsync(_EMF_ID_Type RemoveUserDefinedEMF_Request) {
            this.RemoveUserDefinedEMFAsync(RemoveUserDefinedEMF_Request, null);
        }
        
        /// <summary>
        /// The boolean outcome is not returned here but delivered later inside
        /// RemoveUserDefinedEMFCompletedEventArgs.
        /// </summary>
        public void RemoveUserDefinedEMFAsync(_EMF_ID_Type RemoveUserDefinedEMF_Request, object userState) {
            if ((this.RemoveUserDefinedEMFOperationCompleted == null)) {
                this.RemoveUserDefinedEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserDefinedEMFOperationCompleted);
            }
            this.InvokeAsync("RemoveUserDefinedEMF", new object[] {
                        RemoveUserDefinedEMF_Request}, this.RemoveUserDefinedEMFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion on to RemoveUserDefinedEMFCompleted subscribers with the
        /// operation's own args type.
        /// </summary>
        private void OnRemoveUserDefinedEMFOperationCompleted(object arg) {
            if ((this.RemoveUserDefinedEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserDefinedEMFCompleted(this, new RemoveUserDefinedEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RequestLicense takes a typed LicenseRequest and returns a typed RequestLicenseResponse,
        /// so both ends of the exchange are mapped by the XmlSerializer onto those classes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#RequestLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public RequestLicenseResponse RequestLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LicenseRequest LicenseRequest) {
            // The parameter name matches its type name, which C# allows. The array holds the
            // argument value, not the type.
            object[] results = this.Invoke("RequestLicense", new object[] {
                        LicenseRequest});
            // Reference cast of the single result to RequestLicenseResponse. A null result stays
            // null.
            return ((RequestLicenseResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginRequestLicense(LicenseRequest LicenseRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestLicense", new object[] {
                        LicenseRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as RequestLicense, applied to the result of the call started by
        /// BeginRequestLicense.
        /// </summary>
        public RequestLicenseResponse EndRequestLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RequestLicenseResponse)(results[0]));
        }
        
        public void RequestLicenseAsync(LicenseRequest LicenseRequest) {
            this.RequestLicenseAsync(LicenseRequest, null);
        }
        
        /// <summary>
        /// The event-based call gets its delegate from RequestLicenseOperationCompleted, which is
        /// created once and then reused.
        /// </summary>
        public void RequestLicenseAsync(LicenseRequest LicenseRequest, object userState) {
            if ((this.RequestLicenseOperationCompleted == null)) {
                this.RequestLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestLicenseOperationCompleted);
            }
            this.InvokeAsync("RequestLicense", new object[] {
                        LicenseRequest}, this.RequestLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds RequestLicenseCompletedEventArgs from the generic completion and raises
        /// RequestLicenseCompleted if anyone listens.
        /// </summary>
        private void OnRequestLicenseOperationCompleted(object arg) {
            if ((this.RequestLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestLicenseCompleted(this, new RequestLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ResetALS sends a ResetALSRequestArgs object as the body element and returns the
        /// ResetALSResponse element untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ResetALS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResetALSResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ResetALS([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ResetALSRequestArgs ResetALSRequest) {
            // The element name of the request comes from the parameter name ResetALSRequest, not
            // from its type ResetALSRequestArgs.
            object[] results = this.Invoke("ResetALS", new object[] {
                        ResetALSRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginResetALS(ResetALSRequestArgs ResetALSRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetALS", new object[] {
                        ResetALSRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the untyped result of the matching BeginResetALS call, or rethrows its fault.
        /// </summary>
        public object EndResetALS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void ResetALSAsync(ResetALSRequestArgs ResetALSRequest) {
            this.ResetALSAsync(ResetALSRequest, null);
        }
        
        /// <summary>
        /// Overlapping ResetALS calls need distinct non-null userState values for the base class to
        /// accept and track them.
        /// </summary>
        public void ResetALSAsync(ResetALSRequestArgs ResetALSRequest, object userState) {
            if ((this.ResetALSOperationCompleted == null)) {
                this.ResetALSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetALSOperationCompleted);
            }
            this.InvokeAsync("ResetALS", new object[] {
                        ResetALSRequest}, this.ResetALSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ResetALSCompleted with the call's results, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OnResetALSOperationCompleted(object arg) {
            if ((this.ResetALSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetALSCompleted(this, new ResetALSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array parameter is written as a wrapper element in the GC7890 namespace containing
        /// one unqualified ID element per _EMF_ID_Type. The items carry no namespace prefix, and
        /// with IsNullable false no xsi:nil entry is written for null items. An empty array gives a
        /// wrapper with no ID children.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ResetEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool ResetEMF([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] _EMF_ID_Type[] ResetEMF_Request) {
            // The whole array is one argument, so the object array still has exactly one element,
            // itself an array.
            object[] results = this.Invoke("ResetEMF", new object[] {
                        ResetEMF_Request});
            // The service's BooleanDataType answer is unboxed to bool, as with
            // RemoveUserDefinedEMF.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginResetEMF(_EMF_ID_Type[] ResetEMF_Request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetEMF", new object[] {
                        ResetEMF_Request}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the boolean result of the call started by BeginResetEMF.
        /// </summary>
        public bool EndResetEMF(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void ResetEMFAsync(_EMF_ID_Type[] ResetEMF_Request) {
            this.ResetEMFAsync(ResetEMF_Request, null);
        }
        
        /// <summary>
        /// Asynchronous ResetEMF. The array is serialized when the request is sent, so what gets
        /// sent depends on its contents at that point, not on its state when this method is called.
        /// </summary>
        public void ResetEMFAsync(_EMF_ID_Type[] ResetEMF_Request, object userState) {
            if ((this.ResetEMFOperationCompleted == null)) {
                this.ResetEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetEMFOperationCompleted);
            }
            this.InvokeAsync("ResetEMF", new object[] {
                        ResetEMF_Request}, this.ResetEMFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ResetEMFCompleted, whose args carry the boxed boolean in Results.
        /// </summary>
        private void OnResetEMFOperationCompleted(object arg) {
            if ((this.ResetEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetEMFCompleted(this, new ResetEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SendKeystrokes sends a plain string as the body element. XML serialization escapes
        /// characters such as &lt; and &amp;, so the string can be passed as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SendKeystrokes", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SendKeystrokesResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SendKeystrokes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string Keystrokes) {
            // The string is the only body part. The answer is the SendKeystrokesResponse element,
            // returned untyped.
            object[] results = this.Invoke("SendKeystrokes", new object[] {
                        Keystrokes});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begin variant of SendKeystrokes with the same string argument.
        /// </summary>
        public System.IAsyncResult BeginSendKeystrokes(string Keystrokes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendKeystrokes", new object[] {
                        Keystrokes}, callback, asyncState);
        }
        
        public object EndSendKeystrokes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SendKeystrokesAsync(string Keystrokes) {
            this.SendKeystrokesAsync(Keystrokes, null);
        }
        
        /// <summary>
        /// The delegate field is filled on the first Async call. Completion is posted to the
        /// caller's synchronization context.
        /// </summary>
        public void SendKeystrokesAsync(string Keystrokes, object userState) {
            if ((this.SendKeystrokesOperationCompleted == null)) {
                this.SendKeystrokesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendKeystrokesOperationCompleted);
            }
            this.InvokeAsync("SendKeystrokes", new object[] {
                        Keystrokes}, this.SendKeystrokesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendKeystrokesCompleted for attached handlers, and does nothing when none are
        /// attached.
        /// </summary>
        private void OnSendKeystrokesOperationCompleted(object arg) {
            if ((this.SendKeystrokesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendKeystrokesCompleted(this, new SendKeystrokesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The channel array is written as a wrapper element in the GC7890 namespace, with one
        /// unqualified Channels element per AnalogOutChannel. Despite its plural name, each
        /// Channels element holds a single array item.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetAnalogOutInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetAnalogOutInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetAnalogOutInfo([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Channels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] AnalogOutChannel[] SetAnalogOutInfoRequest) {
            // The whole AnalogOutChannel array travels as the single Bare body part.
            object[] results = this.Invoke("SetAnalogOutInfo", new object[] {
                        SetAnalogOutInfoRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same array argument. The result is collected through
        /// EndSetAnalogOutInfo.
        /// </summary>
        public System.IAsyncResult BeginSetAnalogOutInfo(AnalogOutChannel[] SetAnalogOutInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAnalogOutInfo", new object[] {
                        SetAnalogOutInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the call begun by BeginSetAnalogOutInfo, otherwise returns its
        /// untyped result.
        /// </summary>
        public object EndSetAnalogOutInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetAnalogOutInfoAsync(AnalogOutChannel[] SetAnalogOutInfoRequest) {
            this.SetAnalogOutInfoAsync(SetAnalogOutInfoRequest, null);
        }
        
        /// <summary>
        /// Event-based SetAnalogOutInfo. Errors arrive in SetAnalogOutInfoCompletedEventArgs.Error.
        /// </summary>
        public void SetAnalogOutInfoAsync(AnalogOutChannel[] SetAnalogOutInfoRequest, object userState) {
            if ((this.SetAnalogOutInfoOperationCompleted == null)) {
                this.SetAnalogOutInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAnalogOutInfoOperationCompleted);
            }
            this.InvokeAsync("SetAnalogOutInfo", new object[] {
                        SetAnalogOutInfoRequest}, this.SetAnalogOutInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds SetAnalogOutInfoCompletedEventArgs and raises SetAnalogOutInfoCompleted when it
        /// has subscribers.
        /// </summary>
        private void OnSetAnalogOutInfoOperationCompleted(object arg) {
            if ((this.SetAnalogOutInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAnalogOutInfoCompleted(this, new SetAnalogOutInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetClock sends a DateTime. With no DataType given, the XmlSerializer writes it as an
        /// xs:dateTime string, including an offset or Z according to the value's Kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] System.DateTime SetClockRequest) {
            // The DateTime is boxed into the argument array, so the value is fixed at the moment
            // of this call.
            object[] results = this.Invoke("SetClock", new object[] {
                        SetClockRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begin variant. The DateTime is boxed when the argument array is built here, so later
        /// changes to the caller's variable do not affect the request.
        /// </summary>
        public System.IAsyncResult BeginSetClock(System.DateTime SetClockRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetClock", new object[] {
                        SetClockRequest}, callback, asyncState);
        }
        
        public object EndSetClock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetClockAsync(System.DateTime SetClockRequest) {
            this.SetClockAsync(SetClockRequest, null);
        }
        
        /// <summary>
        /// Event-based SetClock. Completion is reported through SetClockCompleted on the caller's
        /// synchronization context.
        /// </summary>
        public void SetClockAsync(System.DateTime SetClockRequest, object userState) {
            if ((this.SetClockOperationCompleted == null)) {
                this.SetClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetClockOperationCompleted);
            }
            this.InvokeAsync("SetClock", new object[] {
                        SetClockRequest}, this.SetClockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetClockCompleted with the generic completion data repackaged as
        /// SetClockCompletedEventArgs.
        /// </summary>
        private void OnSetClockOperationCompleted(object arg) {
            if ((this.SetClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetClockCompleted(this, new SetClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetColumnCalibration sends a CalibrationInfo object, whose public members become the
        /// body content, and returns the response element untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetColumnCalibration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetColumnCalibrationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetColumnCalibration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] CalibrationInfo SetColumnCalibrationRequest) {
            // The operation name string must keep matching the method name SetColumnCalibration,
            // or the attribute lookup fails for all three call styles.
            object[] results = this.Invoke("SetColumnCalibration", new object[] {
                        SetColumnCalibrationRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetColumnCalibration(CalibrationInfo SetColumnCalibrationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetColumnCalibration", new object[] {
                        SetColumnCalibrationRequest}, callback, asyncState);
        }
        
        public object EndSetColumnCalibration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetColumnCalibrationAsync(CalibrationInfo SetColumnCalibrationRequest) {
            this.SetColumnCalibrationAsync(SetColumnCalibrationRequest, null);
        }
        
        /// <summary>
        /// The delegate is created once per client instance and reused for every later
        /// SetColumnCalibration call.
        /// </summary>
        public void SetColumnCalibrationAsync(CalibrationInfo SetColumnCalibrationRequest, object userState) {
            if ((this.SetColumnCalibrationOperationCompleted == null)) {
                this.SetColumnCalibrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetColumnCalibrationOperationCompleted);
            }
            this.InvokeAsync("SetColumnCalibration", new object[] {
                        SetColumnCalibrationRequest}, this.SetColumnCalibrationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetColumnCalibrationCompleted, and drops the completion when nobody is
        /// subscribed.
        /// </summary>
        private void OnSetColumnCalibrationOperationCompleted(object arg) {
            if ((this.SetColumnCalibrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetColumnCalibrationCompleted(this, new SetColumnCalibrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetColumnInfo sends a ColumnBarcodeData object as the body element and returns the
        /// SetColumnInfoResponse element untyped, with the same header requirement as the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetColumnInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetColumnInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetColumnInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ColumnBarcodeData SetColumnInfoRequest) {
            // Invoke resolves the SetColumnInfo method by this name and throws a SoapException if
            // the service answers with a fault.
            object[] results = this.Invoke("SetColumnInfo", new object[] {
                        SetColumnInfoRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts SetColumnInfo without blocking. Pass the returned IAsyncResult to
        /// EndSetColumnInfo to obtain the result.
        /// </summary>
        public System.IAsyncResult BeginSetColumnInfo(ColumnBarcodeData SetColumnInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetColumnInfo", new object[] {
                        SetColumnInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching BeginSetColumnInfo call ends, rethrows its failure if any, and
        /// otherwise returns its single result.
        /// </summary>
        public object EndSetColumnInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
    }
    
}
