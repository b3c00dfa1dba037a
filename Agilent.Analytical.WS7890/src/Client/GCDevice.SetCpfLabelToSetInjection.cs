/*
 * Sends write requests to an instrument web service as SOAP calls, offering each operation in
 * three calling styles on the partial GCDevice proxy. The synchronous method posts the request
 * object as the bare, literal SOAP body with the RequestHeaderValue header and returns the first
 * deserialized result. A Begin/End pair runs the same call under the IAsyncResult pattern. An
 * Async method and a private handler run it under the event-based pattern: each operation lazily
 * creates one SendOrPostCallback field, hands it to InvokeAsync, and that callback raises the
 * operation's Completed event. No other state is shared; each call's own state travels in
 * userState or the IAsyncResult.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;


    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void SetColumnInfoAsync(ColumnBarcodeData SetColumnInfoRequest) {
            // Passing null as userState means the call cannot later be singled out by
            // CancelAsync(userState), and the Completed event reports a null UserState.
            this.SetColumnInfoAsync(SetColumnInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetColumnInfoAsync(ColumnBarcodeData SetColumnInfoRequest, object userState) {
            // The callback delegate is built on first use and then reused for every later
            // SetColumnInfo call on this proxy instance, so repeated calls allocate no new
            // delegate. Two threads racing here at worst each build an equivalent delegate.
            if ((this.SetColumnInfoOperationCompleted == null)) {
                this.SetColumnInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetColumnInfoOperationCompleted);
            }
            // InvokeAsync returns at once. When the SOAP exchange ends, it posts the completion
            // callback through the synchronization context captured at this call, so on a UI
            // thread the Completed event is raised back on that thread. The string must equal the
            // proxy method name, because the framework looks up that method's SOAP attributes by
            // it.
            this.InvokeAsync("SetColumnInfo", new object[] {
                        SetColumnInfoRequest}, this.SetColumnInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the asynchronous SetColumnInfo call finishes, fails or
        /// is cancelled. Its argument is always the InvokeCompletedEventArgs built by the
        /// framework.
        /// </summary>
        private void OnSetColumnInfoOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any fault stored in Error, so
            // an Async call made without a handler gives no sign that it failed.
            if ((this.SetColumnInfoCompleted != null)) {
                // The cast is to the framework's base completion type; only the typed args built
                // below expose the result to subscribers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Subscribers
                // should check Error and Cancelled before reading a result, since a failed call
                // has no usable Results.
                this.SetColumnInfoCompleted(this, new SetColumnInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCPFLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCPFLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetCPFLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetCPFLabelRequest SetCPFLabelRequest) {
            // Blocks until the service replies. The attributes above make the request object
            // itself the SOAP body element (Bare, Literal) in the declared XML namespace, add the
            // RequestHeaderValue member as a SOAP header, and set the SOAPAction to
            // urn:#SetCPFLabel. A SOAP fault or transport error surfaces here as an exception, not
            // as a return value.
            object[] results = this.Invoke("SetCPFLabel", new object[] {
                        SetCPFLabelRequest});
            // The array holds one entry per return value and out parameter; with no out parameters
            // only the deserialized SetCPFLabelResponse element sits at index 0, handed back as a
            // plain object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCPFLabel(SetCPFLabelRequest SetCPFLabelRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the same SOAP exchange as SetCPFLabel without blocking. The callback, if not
            // null, runs when the call ends, and asyncState is exposed on the returned
            // IAsyncResult for the caller's use.
            return this.BeginInvoke("SetCPFLabel", new object[] {
                        SetCPFLabelRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetCPFLabel(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginSetCPFLabel. It waits if the call is
            // still running and rethrows any fault or transport error the call hit, so errors in
            // the Begin/End style appear here.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the synchronous form: index 0 is the response element.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetCPFLabelAsync(SetCPFLabelRequest SetCPFLabelRequest) {
            // Convenience overload for callers that need neither per-call state nor targeted
            // cancellation.
            this.SetCPFLabelAsync(SetCPFLabelRequest, null);
        }
        
        /// <remarks/>
        public void SetCPFLabelAsync(SetCPFLabelRequest SetCPFLabelRequest, object userState) {
            // One delegate per operation, created lazily and kept in its own field, so SetCPFLabel
            // completions are never routed to another operation's handler.
            if ((this.SetCPFLabelOperationCompleted == null)) {
                this.SetCPFLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCPFLabelOperationCompleted);
            }
            // Non-blocking; the outcome arrives only through SetCPFLabelCompleted, raised from the
            // handler below.
            this.InvokeAsync("SetCPFLabel", new object[] {
                        SetCPFLabelRequest}, this.SetCPFLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's generic completion data into SetCPFLabelCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnSetCPFLabelOperationCompleted(object arg) {
            // Reading the event field once per check means a handler removed between the check and
            // the raise can still be called.
            if ((this.SetCPFLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy, so one handler can serve several
                // GCDevice instances by inspecting the sender.
                this.SetCPFLabelCompleted(this, new SetCPFLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetDatasystemContext", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDatasystemContextResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetDatasystemContext([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DatasystemContext SetDatasystemContextRequest) {
            // The DatasystemContext instance is serialized as the whole SOAP body; its own XML
            // mapping decides the element content. The reply's SetDatasystemContextResponse
            // element is what comes back.
            object[] results = this.Invoke("SetDatasystemContext", new object[] {
                        SetDatasystemContextRequest});
            // The response is not converted to a typed value, so callers needing its content must
            // cast or inspect the object themselves.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDatasystemContext(DatasystemContext SetDatasystemContextRequest, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndSetDatasystemContext; calling EndInvoke with a result from a different
            // Begin method is not supported by the framework.
            return this.BeginInvoke("SetDatasystemContext", new object[] {
                        SetDatasystemContextRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetDatasystemContext(System.IAsyncResult asyncResult) {
            // Blocks until completion if the caller reaches it early, which makes the Begin/End
            // pair usable as a synchronous call split across two points.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetDatasystemContextAsync(DatasystemContext SetDatasystemContextRequest) {
            // Forwards with null userState to the full overload below.
            this.SetDatasystemContextAsync(SetDatasystemContextRequest, null);
        }
        
        /// <remarks/>
        public void SetDatasystemContextAsync(DatasystemContext SetDatasystemContextRequest, object userState) {
            // Lazy creation as for the other operations; the field is kept for the life of the
            // proxy.
            if ((this.SetDatasystemContextOperationCompleted == null)) {
                this.SetDatasystemContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDatasystemContextOperationCompleted);
            }
            // Each call with a distinct userState can be cancelled on its own through CancelAsync
            // on the proxy.
            this.InvokeAsync("SetDatasystemContext", new object[] {
                        SetDatasystemContextRequest}, this.SetDatasystemContextOperationCompleted, userState);
        }
        
        private void OnSetDatasystemContextOperationCompleted(object arg) {
            // No subscriber means the SetDatasystemContext outcome, including errors, is
            // discarded.
            if ((this.SetDatasystemContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the untyped completion data and raises the event on
                // the captured context.
                this.SetDatasystemContextCompleted(this, new SetDatasystemContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetDefaultThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetDefaultThreshold([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetDefaultThresholdRequest SetDefaultThresholdRequest) {
            // Unlike the object-returning operations, the reply here is a BooleanDataType element
            // deserialized to a bool. The request is sent as the bare body element.
            object[] results = this.Invoke("SetDefaultThreshold", new object[] {
                        SetDefaultThresholdRequest});
            // Index 0 is unboxed straight to bool, so it relies on the reply having yielded a
            // boolean; a fault never reaches this line because Invoke throws first.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDefaultThreshold(SetDefaultThresholdRequest SetDefaultThresholdRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the same SetDefaultThreshold exchange; the bool is obtained
            // only from EndSetDefaultThreshold.
            return this.BeginInvoke("SetDefaultThreshold", new object[] {
                        SetDefaultThresholdRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetDefaultThreshold(System.IAsyncResult asyncResult) {
            // Any failure of the call is thrown here rather than from the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // Same bool unboxing as the synchronous method.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetDefaultThresholdAsync(SetDefaultThresholdRequest SetDefaultThresholdRequest) {
            // Null userState, as with the other short overloads.
            this.SetDefaultThresholdAsync(SetDefaultThresholdRequest, null);
        }
        
        /// <remarks/>
        public void SetDefaultThresholdAsync(SetDefaultThresholdRequest SetDefaultThresholdRequest, object userState) {
            // Creates the SetDefaultThreshold completion delegate once and reuses it on later
            // calls.
            if ((this.SetDefaultThresholdOperationCompleted == null)) {
                this.SetDefaultThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDefaultThresholdOperationCompleted);
            }
            // The bool result reaches subscribers through SetDefaultThresholdCompletedEventArgs,
            // built in the handler below.
            this.InvokeAsync("SetDefaultThreshold", new object[] {
                        SetDefaultThresholdRequest}, this.SetDefaultThresholdOperationCompleted, userState);
        }
        
        private void OnSetDefaultThresholdOperationCompleted(object arg) {
            // Without a handler the boolean outcome and any error are lost.
            if ((this.SetDefaultThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDefaultThresholdCompleted(this, new SetDefaultThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] EMF_ParameterArgs EMF_Parameter) {
            // EMF_ParameterArgs is sent as the single bare body element; the reply is a
            // BooleanDataType element read back as bool.
            object[] results = this.Invoke("SetEMF", new object[] {
                        EMF_Parameter});
            // Unboxes the deserialized boolean from the first slot of the result array.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEMF(EMF_ParameterArgs EMF_Parameter, System.AsyncCallback callback, object asyncState) {
            // Starts SetEMF without blocking; pair it with EndSetEMF.
            return this.BeginInvoke("SetEMF", new object[] {
                        EMF_Parameter}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEMF(System.IAsyncResult asyncResult) {
            // Waits if needed, then rethrows any error before returning the bool.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEMFAsync(EMF_ParameterArgs EMF_Parameter) {
            // Delegates to the overload below with null userState.
            this.SetEMFAsync(EMF_Parameter, null);
        }
        
        /// <remarks/>
        public void SetEMFAsync(EMF_ParameterArgs EMF_Parameter, object userState) {
            // Delegate creation is lazy and done once per proxy for SetEMF.
            if ((this.SetEMFOperationCompleted == null)) {
                this.SetEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMFOperationCompleted);
            }
            // Result and errors arrive only through SetEMFCompleted.
            this.InvokeAsync("SetEMF", new object[] {
                        EMF_Parameter}, this.SetEMFOperationCompleted, userState);
        }
        
        private void OnSetEMFOperationCompleted(object arg) {
            // The outcome is dropped when nothing is subscribed.
            if ((this.SetEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMFCompleted(this, new SetEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetEMF_ErrorThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF_ErrorThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest) {
            // The array is written as one wrapper element in the service namespace with one
            // unqualified EMF_Threshold child per entry. IsNullable=false means no xsi:nil element
            // is written for a null entry. An empty array gives an empty wrapper element.
            object[] results = this.Invoke("SetEMF_ErrorThreshold", new object[] {
                        SetEMF_ErrorThresholdRequest});
            // The BooleanDataType reply is unboxed from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEMF_ErrorThreshold(EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest, System.AsyncCallback callback, object asyncState) {
            // The array is passed as one argument inside the object array, so it is serialized as
            // one parameter, not spread out as several.
            return this.BeginInvoke("SetEMF_ErrorThreshold", new object[] {
                        SetEMF_ErrorThresholdRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEMF_ErrorThreshold(System.IAsyncResult asyncResult) {
            // Rethrows any error from the SetEMF_ErrorThreshold call, then unboxes the bool.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEMF_ErrorThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest) {
            // Null userState overload.
            this.SetEMF_ErrorThresholdAsync(SetEMF_ErrorThresholdRequest, null);
        }
        
        /// <remarks/>
        public void SetEMF_ErrorThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest, object userState) {
            // One delegate for all SetEMF_ErrorThreshold calls on this proxy.
            if ((this.SetEMF_ErrorThresholdOperationCompleted == null)) {
                this.SetEMF_ErrorThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMF_ErrorThresholdOperationCompleted);
            }
            // Wraps the array in a one-element object array, as in the other call styles.
            this.InvokeAsync("SetEMF_ErrorThreshold", new object[] {
                        SetEMF_ErrorThresholdRequest}, this.SetEMF_ErrorThresholdOperationCompleted, userState);
        }
        
        private void OnSetEMF_ErrorThresholdOperationCompleted(object arg) {
            // Completion is ignored unless a handler is attached.
            if ((this.SetEMF_ErrorThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMF_ErrorThresholdCompleted(this, new SetEMF_ErrorThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetEMF_Status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF_Status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] EMF_Status SetEMF_StatusRequest) {
            // The EMF_Status object becomes the bare SOAP body; a BooleanDataType reply is
            // expected.
            object[] results = this.Invoke("SetEMF_Status", new object[] {
                        SetEMF_StatusRequest});
            // Unboxes the returned boolean.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEMF_Status(EMF_Status SetEMF_StatusRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of SetEMF_Status; the state object is carried on the IAsyncResult.
            return this.BeginInvoke("SetEMF_Status", new object[] {
                        SetEMF_StatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEMF_Status(System.IAsyncResult asyncResult) {
            // Must get the IAsyncResult from BeginSetEMF_Status; errors surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEMF_StatusAsync(EMF_Status SetEMF_StatusRequest) {
            // Forwards with null userState.
            this.SetEMF_StatusAsync(SetEMF_StatusRequest, null);
        }
        
        /// <remarks/>
        public void SetEMF_StatusAsync(EMF_Status SetEMF_StatusRequest, object userState) {
            // Builds the SetEMF_Status completion delegate once.
            if ((this.SetEMF_StatusOperationCompleted == null)) {
                this.SetEMF_StatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMF_StatusOperationCompleted);
            }
            // Non-blocking; subscribers of SetEMF_StatusCompleted receive the result.
            this.InvokeAsync("SetEMF_Status", new object[] {
                        SetEMF_StatusRequest}, this.SetEMF_StatusOperationCompleted, userState);
        }
        
        private void OnSetEMF_StatusOperationCompleted(object arg) {
            // Drops the outcome when there are no subscribers.
            if ((this.SetEMF_StatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMF_StatusCompleted(this, new SetEMF_StatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetWarningThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF_WarningThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest) {
            // The SOAPAction sent is urn:#SetWarningThreshold, while the string passed to Invoke
            // is the C# method name, which the framework uses to find these attributes, so the two
            // names differ without conflict. The array parameter is shaped like the
            // error-threshold one, with one unqualified EMF_Threshold child per entry.
            object[] results = this.Invoke("SetEMF_WarningThreshold", new object[] {
                        SetEMF_WarningThresholdRequest});
            // Reads the boolean result from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEMF_WarningThreshold(EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest, System.AsyncCallback callback, object asyncState) {
            // Begin/End passes the method name too, so the same attributes and SOAPAction apply as
            // in the blocking call.
            return this.BeginInvoke("SetEMF_WarningThreshold", new object[] {
                        SetEMF_WarningThresholdRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEMF_WarningThreshold(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the warning-threshold call before unboxing.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEMF_WarningThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest) {
            // Short overload with null userState.
            this.SetEMF_WarningThresholdAsync(SetEMF_WarningThresholdRequest, null);
        }
        
        /// <remarks/>
        public void SetEMF_WarningThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest, object userState) {
            // Lazily creates the delegate used by every asynchronous warning-threshold call.
            if ((this.SetEMF_WarningThresholdOperationCompleted == null)) {
                this.SetEMF_WarningThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMF_WarningThresholdOperationCompleted);
            }
            // The method name here must also match the proxy method name, not the action name.
            this.InvokeAsync("SetEMF_WarningThreshold", new object[] {
                        SetEMF_WarningThresholdRequest}, this.SetEMF_WarningThresholdOperationCompleted, userState);
        }
        
        private void OnSetEMF_WarningThresholdOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are dropped.
            if ((this.SetEMF_WarningThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMF_WarningThresholdCompleted(this, new SetEMF_WarningThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetGuardChipInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetGuardChipInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetGuardChipInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GuardChipBarcodeData SetGuardChipInfoRequest) {
            // Sends the GuardChipBarcodeData as the bare body and returns the
            // SetGuardChipInfoResponse element untyped.
            object[] results = this.Invoke("SetGuardChipInfo", new object[] {
                        SetGuardChipInfoRequest});
            // The response object is returned as deserialized, with no conversion.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetGuardChipInfo(GuardChipBarcodeData SetGuardChipInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of SetGuardChipInfo; finish with EndSetGuardChipInfo.
            return this.BeginInvoke("SetGuardChipInfo", new object[] {
                        SetGuardChipInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetGuardChipInfo(System.IAsyncResult asyncResult) {
            // Rethrows any error, then returns the response element.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetGuardChipInfoAsync(GuardChipBarcodeData SetGuardChipInfoRequest) {
            // Forwards with null userState.
            this.SetGuardChipInfoAsync(SetGuardChipInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetGuardChipInfoAsync(GuardChipBarcodeData SetGuardChipInfoRequest, object userState) {
            // One SetGuardChipInfo delegate per proxy, created on first call.
            if ((this.SetGuardChipInfoOperationCompleted == null)) {
                this.SetGuardChipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGuardChipInfoOperationCompleted);
            }
            this.InvokeAsync("SetGuardChipInfo", new object[] {
                        SetGuardChipInfoRequest}, this.SetGuardChipInfoOperationCompleted, userState);
        }
        
        private void OnSetGuardChipInfoOperationCompleted(object arg) {
            // The outcome reaches callers only if SetGuardChipInfoCompleted has subscribers.
            if ((this.SetGuardChipInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetGuardChipInfoCompleted(this, new SetGuardChipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetHeadspace", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetHeadspaceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetHeadspace([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] HeadspaceConfiguration SetHeadspaceRequest) {
            // HeadspaceConfiguration is serialized as the whole SOAP body; the reply element is
            // returned as an untyped object.
            object[] results = this.Invoke("SetHeadspace", new object[] {
                        SetHeadspaceRequest});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetHeadspace(HeadspaceConfiguration SetHeadspaceRequest, System.AsyncCallback callback, object asyncState) {
            // Begins SetHeadspace under the IAsyncResult pattern.
            return this.BeginInvoke("SetHeadspace", new object[] {
                        SetHeadspaceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetHeadspace(System.IAsyncResult asyncResult) {
            // Waits and rethrows errors as the other End methods do.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetHeadspaceAsync(HeadspaceConfiguration SetHeadspaceRequest) {
            // Null userState overload.
            this.SetHeadspaceAsync(SetHeadspaceRequest, null);
        }
        
        /// <remarks/>
        public void SetHeadspaceAsync(HeadspaceConfiguration SetHeadspaceRequest, object userState) {
            // Builds the SetHeadspace completion delegate on first use.
            if ((this.SetHeadspaceOperationCompleted == null)) {
                this.SetHeadspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHeadspaceOperationCompleted);
            }
            this.InvokeAsync("SetHeadspace", new object[] {
                        SetHeadspaceRequest}, this.SetHeadspaceOperationCompleted, userState);
        }
        
        private void OnSetHeadspaceOperationCompleted(object arg) {
            // Discards the completion when nothing is subscribed.
            if ((this.SetHeadspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHeadspaceCompleted(this, new SetHeadspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetHostReadiness", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetHostReadinessResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetHostReadiness([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] Readiness SetHostReadinessRequest) {
            // The Readiness value is sent as the bare body element; the SetHostReadinessResponse
            // element comes back as an object.
            object[] results = this.Invoke("SetHostReadiness", new object[] {
                        SetHostReadinessRequest});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetHostReadiness(Readiness SetHostReadinessRequest, System.AsyncCallback callback, object asyncState) {
            // Starts SetHostReadiness without blocking the caller.
            return this.BeginInvoke("SetHostReadiness", new object[] {
                        SetHostReadinessRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetHostReadiness(System.IAsyncResult asyncResult) {
            // The End call is where a failed SetHostReadiness call throws.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetHostReadinessAsync(Readiness SetHostReadinessRequest) {
            // Forwards with null userState.
            this.SetHostReadinessAsync(SetHostReadinessRequest, null);
        }
        
        /// <remarks/>
        public void SetHostReadinessAsync(Readiness SetHostReadinessRequest, object userState) {
            // Creates the SetHostReadiness delegate once per proxy.
            if ((this.SetHostReadinessOperationCompleted == null)) {
                this.SetHostReadinessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHostReadinessOperationCompleted);
            }
            this.InvokeAsync("SetHostReadiness", new object[] {
                        SetHostReadinessRequest}, this.SetHostReadinessOperationCompleted, userState);
        }
        
        private void OnSetHostReadinessOperationCompleted(object arg) {
            // Outcome is dropped when no handler is attached.
            if ((this.SetHostReadinessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHostReadinessCompleted(this, new SetHostReadinessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetHydrogenSensorInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetHydrogenSensorInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetHydrogenSensorInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] HydrogenSensorInfo SetHydrogenSensorInfoRequest) {
            // Serializes HydrogenSensorInfo as the bare SOAP body and returns the reply element
            // untyped.
            object[] results = this.Invoke("SetHydrogenSensorInfo", new object[] {
                        SetHydrogenSensorInfoRequest});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetHydrogenSensorInfo(HydrogenSensorInfo SetHydrogenSensorInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Begin half of SetHydrogenSensorInfo.
            return this.BeginInvoke("SetHydrogenSensorInfo", new object[] {
                        SetHydrogenSensorInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetHydrogenSensorInfo(System.IAsyncResult asyncResult) {
            // Rethrows any error from the hydrogen-sensor call before returning the response.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SetHydrogenSensorInfoAsync(HydrogenSensorInfo SetHydrogenSensorInfoRequest) {
            // Null userState overload.
            this.SetHydrogenSensorInfoAsync(SetHydrogenSensorInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetHydrogenSensorInfoAsync(HydrogenSensorInfo SetHydrogenSensorInfoRequest, object userState) {
            // One delegate for all asynchronous SetHydrogenSensorInfo calls on this proxy.
            if ((this.SetHydrogenSensorInfoOperationCompleted == null)) {
                this.SetHydrogenSensorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHydrogenSensorInfoOperationCompleted);
            }
            this.InvokeAsync("SetHydrogenSensorInfo", new object[] {
                        SetHydrogenSensorInfoRequest}, this.SetHydrogenSensorInfoOperationCompleted, userState);
        }
        
        private void OnSetHydrogenSensorInfoOperationCompleted(object arg) {
            // Skips raising the event, and so loses the result, when there are no subscribers.
            if ((this.SetHydrogenSensorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHydrogenSensorInfoCompleted(this, new SetHydrogenSensorInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetInjectionSource", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetInjectionSourceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetInjectionSource([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetInjectionSource SetInjectionSourceRequest) {
            // The reply element here is named SetInjectionSourceResponse rather than
            // BooleanDataType, yet the return attribute maps it to bool, so the deserializer reads
            // that element's content as a boolean. The request parameter's type carries the same
            // name as the method.
            object[] results = this.Invoke("SetInjectionSource", new object[] {
                        SetInjectionSourceRequest});
            // Unboxes the boolean read from SetInjectionSourceResponse.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetInjectionSource(SetInjectionSource SetInjectionSourceRequest, System.AsyncCallback callback, object asyncState) {
            // Starts SetInjectionSource under the IAsyncResult pattern.
            return this.BeginInvoke("SetInjectionSource", new object[] {
                        SetInjectionSourceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetInjectionSource(System.IAsyncResult asyncResult) {
            // Rethrows any failure, then unboxes the bool as the synchronous form does.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetInjectionSourceAsync(SetInjectionSource SetInjectionSourceRequest) {
            // Forwards with null userState.
            this.SetInjectionSourceAsync(SetInjectionSourceRequest, null);
        }
        
        /// <remarks/>
        public void SetInjectionSourceAsync(SetInjectionSource SetInjectionSourceRequest, object userState) {
            // Lazily creates the SetInjectionSource completion delegate.
            if ((this.SetInjectionSourceOperationCompleted == null)) {
                this.SetInjectionSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInjectionSourceOperationCompleted);
            }
            // The bool result is delivered through SetInjectionSourceCompleted.
            this.InvokeAsync("SetInjectionSource", new object[] {
                        SetInjectionSourceRequest}, this.SetInjectionSourceOperationCompleted, userState);
        }
        
        private void OnSetInjectionSourceOperationCompleted(object arg) {
            // No subscriber means the result and any error are discarded.
            if ((this.SetInjectionSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the framework's completion data unchanged into the typed args raised to
                // subscribers.
                this.SetInjectionSourceCompleted(this, new SetInjectionSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
