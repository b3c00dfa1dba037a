/*
 * Exposes a group of instrument web-service operations on GCDevice, a SOAP client proxy. Each
 * operation comes in three calling styles that send the same SOAP request: a blocking call, a
 * Begin/End pair for the IAsyncResult pattern, and a pair of ...Async overloads that report
 * through an event. Every style passes one request value to the base protocol's Invoke,
 * BeginInvoke or InvokeAsync under the operation's name, and the serializer shapes a
 * document-literal, bare body from the attributes on the blocking method, so those attributes
 * govern all three styles. For the event style, each operation keeps one SendOrPostCallback that
 * is built on first use, and a private On...OperationCompleted method turns the base class's
 * InvokeCompletedEventArgs into the operation's own completed-event arguments.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Blocking call. The SOAP action is urn:#SetMfgLabel, and because the parameter style is
        /// Bare the request object itself becomes the body element instead of being wrapped in an
        /// element named after the method. XmlElement sets only the namespace, so the element name
        /// comes from the parameter name, and renaming the parameter changes what goes on the wire.
        /// The SoapHeader attribute sends whatever the RequestHeaderValue member holds when the
        /// call starts.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMfgLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetMfgLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMfgLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetMfgLabelRequest SetMfgLabelRequest) {
            // Invoke looks up this method by the name string to read its attributes, so the string
            // must match the method name exactly. It blocks until the reply arrives and throws on
            // a SOAP fault or a transport error.
            object[] results = this.Invoke("SetMfgLabel", new object[] {
                        SetMfgLabelRequest});
            // Invoke returns the reply's values in order, with the return value at index 0. The
            // response is typed only as object, so the caller receives whatever the serializer
            // produced for SetMfgLabelResponse.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking and returns at once. The callback runs when the
        /// reply arrives, and asyncState comes back as the result's AsyncState. The outcome is only
        /// available through EndSetMfgLabel.
        /// </summary>
        public System.IAsyncResult BeginSetMfgLabel(SetMfgLabelRequest SetMfgLabelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetMfgLabel", new object[] {
                        SetMfgLabelRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass in the IAsyncResult returned by BeginSetMfgLabel. EndInvoke waits if the reply has
        /// not yet arrived, and it throws any fault or transport error from the request here rather
        /// than in the Begin call.
        /// </summary>
        public object EndSetMfgLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping calls made through this overload cannot be told
        /// apart in the completed event.
        /// </summary>
        public void SetMfgLabelAsync(SetMfgLabelRequest SetMfgLabelRequest) {
            this.SetMfgLabelAsync(SetMfgLabelRequest, null);
        }
        
        /// <summary>
        /// Event-based style. The reply is reported through SetMfgLabelCompleted instead of a
        /// return value. The event runs on the synchronization context that was current when this
        /// method was called, such as a UI thread.
        /// </summary>
        public void SetMfgLabelAsync(SetMfgLabelRequest SetMfgLabelRequest, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so later calls reuse that one instance.
            if ((this.SetMfgLabelOperationCompleted == null)) {
                this.SetMfgLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMfgLabelOperationCompleted);
            }
            // userState comes back unchanged as the completed event's UserState, which is how a
            // caller matches replies to requests when several are in flight.
            this.InvokeAsync("SetMfgLabel", new object[] {
                        SetMfgLabelRequest}, this.SetMfgLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the stored SendOrPostCallback when InvokeAsync finishes. arg carries the
        /// base class's InvokeCompletedEventArgs, which the cast below relies on.
        /// </summary>
        private void OnSetMfgLabelOperationCompleted(object arg) {
            // With no subscribers, the reply and any error it carries are dropped without notice.
            if ((this.SetMfgLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw Results array, the Error, the Cancelled flag and the caller's
                // UserState into the typed arguments. A failed or cancelled call still raises the
                // event, with Error or Cancelled set.
                this.SetMfgLabelCompleted(this, new SetMfgLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is a GetLabelResponse element that holds a list. XmlArrayItem gives no name,
        /// so each item's element name comes from the CpfLabel type's own XML mapping, with no
        /// namespace because Form is Unqualified.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLabels", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CpfLabel[] GetLabels([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetLabelRequest) {
            // The request is typed as object. It goes out as the GetLabelRequest element, named
            // after the parameter.
            object[] results = this.Invoke("GetLabels", new object[] {
                        GetLabelRequest});
            // The cast takes the array the serializer built from the response items. Because
            // IsNullable is false, no item is written or read as a nil element.
            return ((CpfLabel[])(results[0]));
        }
        
        /// <summary>
        /// Follows the same Begin/End contract as BeginSetMfgLabel. The labels come back only
        /// through EndGetLabels.
        /// </summary>
        public System.IAsyncResult BeginGetLabels(object GetLabelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLabels", new object[] {
                        GetLabelRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any error from the request here. On success it returns the same array type the
        /// blocking GetLabels returns.
        /// </summary>
        public CpfLabel[] EndGetLabels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CpfLabel[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event cannot distinguish concurrent label
        /// requests.
        /// </summary>
        public void GetLabelsAsync(object GetLabelRequest) {
            this.GetLabelsAsync(GetLabelRequest, null);
        }
        
        public void GetLabelsAsync(object GetLabelRequest, object userState) {
            // Built once on first use and shared by every later GetLabelsAsync call on this
            // instance.
            if ((this.GetLabelsOperationCompleted == null)) {
                this.GetLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLabelsOperationCompleted);
            }
            // The reply reaches subscribers through GetLabelsCompleted on the caller's
            // synchronization context, not as a return value.
            this.InvokeAsync("GetLabels", new object[] {
                        GetLabelRequest}, this.GetLabelsOperationCompleted, userState);
        }
        
        private void OnGetLabelsOperationCompleted(object arg) {
            // Without a GetLabelsCompleted subscriber, the label array returned by the call is
            // discarded.
            if ((this.GetLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so the typed arguments can expose the CpfLabel array held at index
                // 0.
                this.GetLabelsCompleted(this, new GetLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document-literal, bare call with action urn:#GetManufacturingDate. The
        /// GetManufacturingDateResponse element is deserialized directly into a
        /// ManufacturingResponseArgs object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetManufacturingDate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetManufacturingDateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public ManufacturingResponseArgs GetManufacturingDate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetManufacturingDateRequest) {
            // The request is typed as object and goes out as the GetManufacturingDateRequest
            // element. A mismatch between the name string and this method's name breaks the
            // attribute lookup.
            object[] results = this.Invoke("GetManufacturingDate", new object[] {
                        GetManufacturingDateRequest});
            // Index 0 holds the deserialized ManufacturingResponseArgs.
            return ((ManufacturingResponseArgs)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the pair. Finish with EndGetManufacturingDate to get the
        /// ManufacturingResponseArgs or the error.
        /// </summary>
        public System.IAsyncResult BeginGetManufacturingDate(object GetManufacturingDateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManufacturingDate", new object[] {
                        GetManufacturingDateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, then either returns the reply object or throws the
        /// failure.
        /// </summary>
        public ManufacturingResponseArgs EndGetManufacturingDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManufacturingResponseArgs)(results[0]));
        }
        
        public void GetManufacturingDateAsync(object GetManufacturingDateRequest) {
            this.GetManufacturingDateAsync(GetManufacturingDateRequest, null);
        }
        
        /// <summary>
        /// The completed event, not this method, delivers the ManufacturingResponseArgs. userState
        /// is echoed back so callers can match replies to requests.
        /// </summary>
        public void GetManufacturingDateAsync(object GetManufacturingDateRequest, object userState) {
            // The delegate is created lazily, once per proxy instance.
            if ((this.GetManufacturingDateOperationCompleted == null)) {
                this.GetManufacturingDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturingDateOperationCompleted);
            }
            this.InvokeAsync("GetManufacturingDate", new object[] {
                        GetManufacturingDateRequest}, this.GetManufacturingDateOperationCompleted, userState);
        }
        
        private void OnGetManufacturingDateOperationCompleted(object arg) {
            // Raising the event is skipped when nobody listens, so an error from an unobserved
            // call goes unnoticed.
            if ((this.GetManufacturingDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManufacturingDateCompleted(this, new GetManufacturingDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sister call to GetManufacturingDate under its own action,
        /// urn:#GetManufacturingDateString. Its reply element maps to
        /// ManufacturingDateStringResponseArgs instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetManufacturingDateString", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetManufacturingDateStringResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public ManufacturingDateStringResponseArgs GetManufacturingDateString([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetManufacturingDateStringRequest) {
            // Same name-string rule as the other calls: the string must match the method name for
            // Invoke to find its attributes.
            object[] results = this.Invoke("GetManufacturingDateString", new object[] {
                        GetManufacturingDateStringRequest});
            // Index 0 holds the ManufacturingDateStringResponseArgs built from
            // GetManufacturingDateStringResponse.
            return ((ManufacturingDateStringResponseArgs)(results[0]));
        }
        
        public System.IAsyncResult BeginGetManufacturingDateString(object GetManufacturingDateStringRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManufacturingDateString", new object[] {
                        GetManufacturingDateStringRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws here, not in BeginGetManufacturingDateString, if the request failed.
        /// </summary>
        public ManufacturingDateStringResponseArgs EndGetManufacturingDateString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManufacturingDateStringResponseArgs)(results[0]));
        }
        
        public void GetManufacturingDateStringAsync(object GetManufacturingDateStringRequest) {
            this.GetManufacturingDateStringAsync(GetManufacturingDateStringRequest, null);
        }
        
        /// <summary>
        /// Reports through GetManufacturingDateStringCompleted on the captured synchronization
        /// context.
        /// </summary>
        public void GetManufacturingDateStringAsync(object GetManufacturingDateStringRequest, object userState) {
            if ((this.GetManufacturingDateStringOperationCompleted == null)) {
                this.GetManufacturingDateStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturingDateStringOperationCompleted);
            }
            this.InvokeAsync("GetManufacturingDateString", new object[] {
                        GetManufacturingDateStringRequest}, this.GetManufacturingDateStringOperationCompleted, userState);
        }
        
        private void OnGetManufacturingDateStringOperationCompleted(object arg) {
            // Only raised when a handler is attached.
            if ((this.GetManufacturingDateStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManufacturingDateStringCompleted(this, new GetManufacturingDateStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType "date" makes the serializer write the DateTime as an XML Schema date. Only
        /// year, month and day are sent, and any time of day or time zone information in the value
        /// is not transmitted. A DateTime is a value type, so this request can never be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetManufacturingDate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetManufacturingDateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetManufacturingDate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", DataType="date")] System.DateTime SetManufacturingDateRequest) {
            // The DateTime is boxed into the parameter array. The date-only formatting comes from
            // the attribute on this method, and it applies equally to the Begin and Async forms.
            object[] results = this.Invoke("SetManufacturingDate", new object[] {
                        SetManufacturingDateRequest});
            // The response is typed as object, so only the presence of a reply, or an exception,
            // tells the caller the date was accepted.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Shares the date-only serialization of SetManufacturingDate, because BeginInvoke reads
        /// the attributes of the method named in the string.
        /// </summary>
        public System.IAsyncResult BeginSetManufacturingDate(System.DateTime SetManufacturingDateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetManufacturingDate", new object[] {
                        SetManufacturingDateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the date write. The returned object is the raw response value.
        /// </summary>
        public object EndSetManufacturingDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetManufacturingDateAsync(System.DateTime SetManufacturingDateRequest) {
            this.SetManufacturingDateAsync(SetManufacturingDateRequest, null);
        }
        
        /// <summary>
        /// The outcome arrives through SetManufacturingDateCompleted, with userState echoed back.
        /// </summary>
        public void SetManufacturingDateAsync(System.DateTime SetManufacturingDateRequest, object userState) {
            // Lazily built callback, reused by every later asynchronous date write on this
            // instance.
            if ((this.SetManufacturingDateOperationCompleted == null)) {
                this.SetManufacturingDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetManufacturingDateOperationCompleted);
            }
            this.InvokeAsync("SetManufacturingDate", new object[] {
                        SetManufacturingDateRequest}, this.SetManufacturingDateOperationCompleted, userState);
        }
        
        private void OnSetManufacturingDateOperationCompleted(object arg) {
            // With no subscriber, a failed date write raises nothing and is not seen by the
            // caller.
            if ((this.SetManufacturingDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetManufacturingDateCompleted(this, new SetManufacturingDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request and reply are both typed argument objects. SetProxyURLRequestArgs is serialized
        /// as the SetProxyURLRequest element, and the reply is read into SetProxyURLResponseArgs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetProxyURL", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetProxyURLResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public SetProxyURLResponseArgs SetProxyURL([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetProxyURLRequestArgs SetProxyURLRequest) {
            // Blocks until the device answers. A fault or transport error comes back as an
            // exception instead of a response object.
            object[] results = this.Invoke("SetProxyURL", new object[] {
                        SetProxyURLRequest});
            // Index 0 holds the SetProxyURLResponseArgs deserialized from SetProxyURLResponse.
            return ((SetProxyURLResponseArgs)(results[0]));
        }
        
        public System.IAsyncResult BeginSetProxyURL(SetProxyURLRequestArgs SetProxyURLRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetProxyURL", new object[] {
                        SetProxyURLRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response object, or throws the failure recorded by the asynchronous call.
        /// </summary>
        public SetProxyURLResponseArgs EndSetProxyURL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetProxyURLResponseArgs)(results[0]));
        }
        
        public void SetProxyURLAsync(SetProxyURLRequestArgs SetProxyURLRequest) {
            this.SetProxyURLAsync(SetProxyURLRequest, null);
        }
        
        /// <summary>
        /// Event-based form. SetProxyURLCompleted receives Results, Error, Cancelled and userState.
        /// </summary>
        public void SetProxyURLAsync(SetProxyURLRequestArgs SetProxyURLRequest, object userState) {
            if ((this.SetProxyURLOperationCompleted == null)) {
                this.SetProxyURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetProxyURLOperationCompleted);
            }
            this.InvokeAsync("SetProxyURL", new object[] {
                        SetProxyURLRequest}, this.SetProxyURLOperationCompleted, userState);
        }
        
        private void OnSetProxyURLOperationCompleted(object arg) {
            // Skipped when SetProxyURLCompleted has no handler.
            if ((this.SetProxyURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetProxyURLCompleted(this, new SetProxyURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain double read from the GetGasIDVoltageResponse element, with a request
        /// typed as object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetGasIDVoltage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGasIDVoltageResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public double GetGasIDVoltage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetGasIDVoltageRequest) {
            // Invoke's result array holds the voltage boxed as a double at index 0.
            object[] results = this.Invoke("GetGasIDVoltage", new object[] {
                        GetGasIDVoltageRequest});
            // The cast unboxes that value. Unboxing requires the element to hold exactly a double,
            // which is what the serializer produces for this declared return type.
            return ((double)(results[0]));
        }
        
        public System.IAsyncResult BeginGetGasIDVoltage(object GetGasIDVoltageRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGasIDVoltage", new object[] {
                        GetGasIDVoltageRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Same unboxing as the blocking call, applied after any error from the request has been
        /// rethrown.
        /// </summary>
        public double EndGetGasIDVoltage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        public void GetGasIDVoltageAsync(object GetGasIDVoltageRequest) {
            this.GetGasIDVoltageAsync(GetGasIDVoltageRequest, null);
        }
        
        /// <summary>
        /// The double reaches the caller only inside GetGasIDVoltageCompletedEventArgs, built from
        /// Results at completion.
        /// </summary>
        public void GetGasIDVoltageAsync(object GetGasIDVoltageRequest, object userState) {
            if ((this.GetGasIDVoltageOperationCompleted == null)) {
                this.GetGasIDVoltageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGasIDVoltageOperationCompleted);
            }
            this.InvokeAsync("GetGasIDVoltage", new object[] {
                        GetGasIDVoltageRequest}, this.GetGasIDVoltageOperationCompleted, userState);
        }
        
        private void OnGetGasIDVoltageOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.GetGasIDVoltageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGasIDVoltageCompleted(this, new GetGasIDVoltageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String in, string out. The request text is written as the content of the
        /// GenericOpRequest element, and the reply element's text is returned unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GenericOp", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GenericOpResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string GenericOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string GenericOpRequest) {
            // Blocks for the reply. The name string must match this method so Invoke can find its
            // attributes.
            object[] results = this.Invoke("GenericOp", new object[] {
                        GenericOpRequest});
            // Index 0 holds the response text.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGenericOp(string GenericOpRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenericOp", new object[] {
                        GenericOpRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response text, or throws the failure of the call started by BeginGenericOp.
        /// </summary>
        public string EndGenericOp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GenericOpAsync(string GenericOpRequest) {
            this.GenericOpAsync(GenericOpRequest, null);
        }
        
        /// <summary>
        /// Reports through GenericOpCompleted, passing userState back so concurrent operations can
        /// be matched.
        /// </summary>
        public void GenericOpAsync(string GenericOpRequest, object userState) {
            if ((this.GenericOpOperationCompleted == null)) {
                this.GenericOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenericOpOperationCompleted);
            }
            this.InvokeAsync("GenericOp", new object[] {
                        GenericOpRequest}, this.GenericOpOperationCompleted, userState);
        }
        
        private void OnGenericOpOperationCompleted(object arg) {
            // Without a handler, the returned string is discarded.
            if ((this.GenericOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenericOpCompleted(this, new GenericOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is a GetAlsLogResponse list whose items are unqualified elements named AlsLog,
        /// each read into an AlsLogEntry. Null items are not written as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetAlsLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAlsLogResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AlsLog", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public AlsLogEntry[] GetAlsLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] AlsLogRequest GetAlsLogRequest) {
            // AlsLogRequest is sent as the GetAlsLogRequest element, the parameter's own name.
            object[] results = this.Invoke("GetAlsLog", new object[] {
                        GetAlsLogRequest});
            // Index 0 holds the AlsLogEntry array the serializer built from the AlsLog items.
            return ((AlsLogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAlsLog(AlsLogRequest GetAlsLogRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAlsLog", new object[] {
                        GetAlsLogRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error before the cast, so a returned array always comes from a successful
        /// reply.
        /// </summary>
        public AlsLogEntry[] EndGetAlsLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AlsLogEntry[])(results[0]));
        }
        
        public void GetAlsLogAsync(AlsLogRequest GetAlsLogRequest) {
            this.GetAlsLogAsync(GetAlsLogRequest, null);
        }
        
        /// <summary>
        /// The entries reach subscribers through GetAlsLogCompleted on the caller's synchronization
        /// context.
        /// </summary>
        public void GetAlsLogAsync(AlsLogRequest GetAlsLogRequest, object userState) {
            if ((this.GetAlsLogOperationCompleted == null)) {
                this.GetAlsLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlsLogOperationCompleted);
            }
            this.InvokeAsync("GetAlsLog", new object[] {
                        GetAlsLogRequest}, this.GetAlsLogOperationCompleted, userState);
        }
        
        private void OnGetAlsLogOperationCompleted(object arg) {
            // Skipped when GetAlsLogCompleted has no handler.
            if ((this.GetAlsLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlsLogCompleted(this, new GetAlsLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a ReadBarcodeRequest object and returns the text of the ReadBarcodeResponse
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReadBarcode", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadBarcodeResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string ReadBarcode([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ReadBarcodeRequest ReadBarcodeRequest) {
            // Blocks until the device replies. Errors surface as exceptions, not as an empty
            // string.
            object[] results = this.Invoke("ReadBarcode", new object[] {
                        ReadBarcodeRequest});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginReadBarcode(ReadBarcodeRequest ReadBarcodeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadBarcode", new object[] {
                        ReadBarcodeRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the text, or throws the failure from BeginReadBarcode's request.
        /// </summary>
        public string EndReadBarcode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ReadBarcodeAsync(ReadBarcodeRequest ReadBarcodeRequest) {
            this.ReadBarcodeAsync(ReadBarcodeRequest, null);
        }
        
        /// <summary>
        /// The text arrives through ReadBarcodeCompleted, together with the echoed userState.
        /// </summary>
        public void ReadBarcodeAsync(ReadBarcodeRequest ReadBarcodeRequest, object userState) {
            if ((this.ReadBarcodeOperationCompleted == null)) {
                this.ReadBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBarcodeOperationCompleted);
            }
            this.InvokeAsync("ReadBarcode", new object[] {
                        ReadBarcodeRequest}, this.ReadBarcodeOperationCompleted, userState);
        }
        
        private void OnReadBarcodeOperationCompleted(object arg) {
            // Raised only when ReadBarcodeCompleted has subscribers.
            if ((this.ReadBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBarcodeCompleted(this, new ReadBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply's GetColCompInfoResponse list holds unqualified ColCompEntry elements, each
        /// read into a ColCompInfoEntryColCompEntry.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetColCompInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetColCompInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ColCompEntry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ColCompInfoEntryColCompEntry[] GetColCompInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetColCompRequest) {
            // The request is typed as object and sent as the GetColCompRequest element, named
            // after the parameter rather than the method.
            object[] results = this.Invoke("GetColCompInfo", new object[] {
                        GetColCompRequest});
            // Index 0 holds the ColCompInfoEntryColCompEntry array built from the ColCompEntry
            // items.
            return ((ColCompInfoEntryColCompEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetColCompInfo(object GetColCompRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetColCompInfo", new object[] {
                        GetColCompRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the same array type as the blocking call.
        /// </summary>
        public ColCompInfoEntryColCompEntry[] EndGetColCompInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ColCompInfoEntryColCompEntry[])(results[0]));
        }
        
        public void GetColCompInfoAsync(object GetColCompRequest) {
            this.GetColCompInfoAsync(GetColCompRequest, null);
        }
        
        /// <summary>
        /// The array reaches subscribers through GetColCompInfoCompleted, with userState echoed
        /// back.
        /// </summary>
        public void GetColCompInfoAsync(object GetColCompRequest, object userState) {
            if ((this.GetColCompInfoOperationCompleted == null)) {
                this.GetColCompInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetColCompInfoOperationCompleted);
            }
            this.InvokeAsync("GetColCompInfo", new object[] {
                        GetColCompRequest}, this.GetColCompInfoOperationCompleted, userState);
        }
        
        private void OnGetColCompInfoOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.GetColCompInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetColCompInfoCompleted(this, new GetColCompInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply lists unqualified Counter elements, each read into a CounterInfo. This is the
        /// same item mapping that SetCounterConfiguration writes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCounterConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCounterConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CounterInfo[] GetCounterConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetCounterConfigurationRequest) {
            // The request is typed as object and sent as the GetCounterConfigurationRequest
            // element.
            object[] results = this.Invoke("GetCounterConfiguration", new object[] {
                        GetCounterConfigurationRequest});
            // Index 0 holds the CounterInfo array.
            return ((CounterInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCounterConfiguration(object GetCounterConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCounterConfiguration", new object[] {
                        GetCounterConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the counters, or throws the failure recorded for the call.
        /// </summary>
        public CounterInfo[] EndGetCounterConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CounterInfo[])(results[0]));
        }
        
        public void GetCounterConfigurationAsync(object GetCounterConfigurationRequest) {
            this.GetCounterConfigurationAsync(GetCounterConfigurationRequest, null);
        }
        
        /// <summary>
        /// Reports through GetCounterConfigurationCompleted on the captured synchronization
        /// context.
        /// </summary>
        public void GetCounterConfigurationAsync(object GetCounterConfigurationRequest, object userState) {
            if ((this.GetCounterConfigurationOperationCompleted == null)) {
                this.GetCounterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCounterConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetCounterConfiguration", new object[] {
                        GetCounterConfigurationRequest}, this.GetCounterConfigurationOperationCompleted, userState);
        }
        
        private void OnGetCounterConfigurationOperationCompleted(object arg) {
            // Without a handler, the counter array is discarded.
            if ((this.GetCounterConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCounterConfigurationCompleted(this, new GetCounterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request array is written as a SetCounterConfigurationRequest element whose children
        /// are unqualified Counter elements. This matches the GetCounterConfiguration reply items,
        /// so an array read there can be passed back here. Null items are omitted from the request
        /// rather than sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCounterConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCounterConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetCounterConfiguration([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] CounterInfo[] SetCounterConfigurationRequest) {
            // The CounterInfo array is the single body value under the Bare style. Invoke blocks
            // until the device answers.
            object[] results = this.Invoke("SetCounterConfiguration", new object[] {
                        SetCounterConfigurationRequest});
            // The response is typed as object, so success is signalled by the absence of an
            // exception.
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetCounterConfiguration(CounterInfo[] SetCounterConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCounterConfiguration", new object[] {
                        SetCounterConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the configuration write started by BeginSetCounterConfiguration.
        /// </summary>
        public object EndSetCounterConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping configuration writes cannot be told apart on
        /// completion.
        /// </summary>
        public void SetCounterConfigurationAsync(CounterInfo[] SetCounterConfigurationRequest) {
            this.SetCounterConfigurationAsync(SetCounterConfigurationRequest, null);
        }
        
        /// <summary>
        /// Event-based form of the configuration write. userState is echoed back with the
        /// completion.
        /// </summary>
        public void SetCounterConfigurationAsync(CounterInfo[] SetCounterConfigurationRequest, object userState) {
            // As with the other operations, the completion callback is created once per instance
            // and then reused.
            if ((this.SetCounterConfigurationOperationCompleted == null)) {
                this.SetCounterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCounterConfigurationOperationCompleted);
            }
            // The completion is routed through the callback stored in
            // SetCounterConfigurationOperationCompleted.
            this.InvokeAsync("SetCounterConfiguration", new object[] {
                        SetCounterConfigurationRequest}, this.SetCounterConfigurationOperationCompleted, userState);
        }
    }
}
