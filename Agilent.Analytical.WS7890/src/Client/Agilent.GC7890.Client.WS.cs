namespace Agilent.Analytical.WS7890.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private void OnSetCounterConfigurationOperationCompleted(object arg) {
            if ((this.SetCounterConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCounterConfigurationCompleted(this, new SetCounterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCounterStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCounterStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CounterStatus[] GetCounterStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetCounterStatusRequest) {
            object[] results = this.Invoke("GetCounterStatus", new object[] {
                        GetCounterStatusRequest});
            return ((CounterStatus[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCounterStatus(object GetCounterStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCounterStatus", new object[] {
                        GetCounterStatusRequest}, callback, asyncState);
        }
        
        public CounterStatus[] EndGetCounterStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CounterStatus[])(results[0]));
        }
        
        public void GetCounterStatusAsync(object GetCounterStatusRequest) {
            this.GetCounterStatusAsync(GetCounterStatusRequest, null);
        }
        
        public void GetCounterStatusAsync(object GetCounterStatusRequest, object userState) {
            if ((this.GetCounterStatusOperationCompleted == null)) {
                this.GetCounterStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCounterStatusOperationCompleted);
            }
            this.InvokeAsync("GetCounterStatus", new object[] {
                        GetCounterStatusRequest}, this.GetCounterStatusOperationCompleted, userState);
        }
        
        private void OnGetCounterStatusOperationCompleted(object arg) {
            if ((this.GetCounterStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCounterStatusCompleted(this, new GetCounterStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCounterStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCounterStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetCounterStatus([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] CounterEnable[] SetCounterStatusRequest) {
            object[] results = this.Invoke("SetCounterStatus", new object[] {
                        SetCounterStatusRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetCounterStatus(CounterEnable[] SetCounterStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCounterStatus", new object[] {
                        SetCounterStatusRequest}, callback, asyncState);
        }
        
        public object EndSetCounterStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetCounterStatusAsync(CounterEnable[] SetCounterStatusRequest) {
            this.SetCounterStatusAsync(SetCounterStatusRequest, null);
        }
        
        public void SetCounterStatusAsync(CounterEnable[] SetCounterStatusRequest, object userState) {
            if ((this.SetCounterStatusOperationCompleted == null)) {
                this.SetCounterStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCounterStatusOperationCompleted);
            }
            this.InvokeAsync("SetCounterStatus", new object[] {
                        SetCounterStatusRequest}, this.SetCounterStatusOperationCompleted, userState);
        }
        
        private void OnSetCounterStatusOperationCompleted(object arg) {
            if ((this.SetCounterStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCounterStatusCompleted(this, new SetCounterStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ResetCounter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResetCounterResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ResetCounter([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] ResetCounterRequestCounter[] ResetCounterRequest) {
            object[] results = this.Invoke("ResetCounter", new object[] {
                        ResetCounterRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginResetCounter(ResetCounterRequestCounter[] ResetCounterRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetCounter", new object[] {
                        ResetCounterRequest}, callback, asyncState);
        }
        
        public object EndResetCounter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void ResetCounterAsync(ResetCounterRequestCounter[] ResetCounterRequest) {
            this.ResetCounterAsync(ResetCounterRequest, null);
        }
        
        public void ResetCounterAsync(ResetCounterRequestCounter[] ResetCounterRequest, object userState) {
            if ((this.ResetCounterOperationCompleted == null)) {
                this.ResetCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCounterOperationCompleted);
            }
            this.InvokeAsync("ResetCounter", new object[] {
                        ResetCounterRequest}, this.ResetCounterOperationCompleted, userState);
        }
        
        private void OnResetCounterOperationCompleted(object arg) {
            if ((this.ResetCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetCounterCompleted(this, new ResetCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetServiceState", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetServiceStateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DataSample[] GetServiceState([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetServiceStateRequest) {
            object[] results = this.Invoke("GetServiceState", new object[] {
                        GetServiceStateRequest});
            return ((DataSample[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetServiceState(object GetServiceStateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceState", new object[] {
                        GetServiceStateRequest}, callback, asyncState);
        }
        
        public DataSample[] EndGetServiceState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSample[])(results[0]));
        }
        
        public void GetServiceStateAsync(object GetServiceStateRequest) {
            this.GetServiceStateAsync(GetServiceStateRequest, null);
        }
        
        public void GetServiceStateAsync(object GetServiceStateRequest, object userState) {
            if ((this.GetServiceStateOperationCompleted == null)) {
                this.GetServiceStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceStateOperationCompleted);
            }
            this.InvokeAsync("GetServiceState", new object[] {
                        GetServiceStateRequest}, this.GetServiceStateOperationCompleted, userState);
        }
        
        private void OnGetServiceStateOperationCompleted(object arg) {
            if ((this.GetServiceStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceStateCompleted(this, new GetServiceStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetStatusEvents", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetStatusEventsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Event", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EventUnion[] GetStatusEvents([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetStatusEventsRequest) {
            object[] results = this.Invoke("GetStatusEvents", new object[] {
                        GetStatusEventsRequest});
            return ((EventUnion[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetStatusEvents(object GetStatusEventsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStatusEvents", new object[] {
                        GetStatusEventsRequest}, callback, asyncState);
        }
        
        public EventUnion[] EndGetStatusEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EventUnion[])(results[0]));
        }
        
        public void GetStatusEventsAsync(object GetStatusEventsRequest) {
            this.GetStatusEventsAsync(GetStatusEventsRequest, null);
        }
        
        public void GetStatusEventsAsync(object GetStatusEventsRequest, object userState) {
            if ((this.GetStatusEventsOperationCompleted == null)) {
                this.GetStatusEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusEventsOperationCompleted);
            }
            this.InvokeAsync("GetStatusEvents", new object[] {
                        GetStatusEventsRequest}, this.GetStatusEventsOperationCompleted, userState);
        }
        
        private void OnGetStatusEventsOperationCompleted(object arg) {
            if ((this.GetStatusEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatusEventsCompleted(this, new GetStatusEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToDisplay", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToDisplayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SubscribeToDisplay([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SubscribeToDisplayRequest SubscribeToDisplayRequest) {
            object[] results = this.Invoke("SubscribeToDisplay", new object[] {
                        SubscribeToDisplayRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSubscribeToDisplay(SubscribeToDisplayRequest SubscribeToDisplayRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeToDisplay", new object[] {
                        SubscribeToDisplayRequest}, callback, asyncState);
        }
        
        public object EndSubscribeToDisplay(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SubscribeToDisplayAsync(SubscribeToDisplayRequest SubscribeToDisplayRequest) {
            this.SubscribeToDisplayAsync(SubscribeToDisplayRequest, null);
        }
        
        public void SubscribeToDisplayAsync(SubscribeToDisplayRequest SubscribeToDisplayRequest, object userState) {
            if ((this.SubscribeToDisplayOperationCompleted == null)) {
                this.SubscribeToDisplayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToDisplayOperationCompleted);
            }
            this.InvokeAsync("SubscribeToDisplay", new object[] {
                        SubscribeToDisplayRequest}, this.SubscribeToDisplayOperationCompleted, userState);
        }
        
        private void OnSubscribeToDisplayOperationCompleted(object arg) {
            if ((this.SubscribeToDisplayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubscribeToDisplayCompleted(this, new SubscribeToDisplayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Status SubscribeToStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object SubscribeToStatusRequest) {
            object[] results = this.Invoke("SubscribeToStatus", new object[] {
                        SubscribeToStatusRequest});
            return ((Status)(results[0]));
        }
        
        public System.IAsyncResult BeginSubscribeToStatus(object SubscribeToStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeToStatus", new object[] {
                        SubscribeToStatusRequest}, callback, asyncState);
        }
        
        public Status EndSubscribeToStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Status)(results[0]));
        }
        
        public void SubscribeToStatusAsync(object SubscribeToStatusRequest) {
            this.SubscribeToStatusAsync(SubscribeToStatusRequest, null);
        }
        
        public void SubscribeToStatusAsync(object SubscribeToStatusRequest, object userState) {
            if ((this.SubscribeToStatusOperationCompleted == null)) {
                this.SubscribeToStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToStatusOperationCompleted);
            }
            this.InvokeAsync("SubscribeToStatus", new object[] {
                        SubscribeToStatusRequest}, this.SubscribeToStatusOperationCompleted, userState);
        }
        
        private void OnSubscribeToStatusOperationCompleted(object arg) {
            if ((this.SubscribeToStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubscribeToStatusCompleted(this, new SubscribeToStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#StoreLocalMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StoreLocalMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object StoreLocalMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] int StoreLocalMethodRequest) {
            object[] results = this.Invoke("StoreLocalMethod", new object[] {
                        StoreLocalMethodRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginStoreLocalMethod(int StoreLocalMethodRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreLocalMethod", new object[] {
                        StoreLocalMethodRequest}, callback, asyncState);
        }
        
        public object EndStoreLocalMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void StoreLocalMethodAsync(int StoreLocalMethodRequest) {
            this.StoreLocalMethodAsync(StoreLocalMethodRequest, null);
        }
        
        public void StoreLocalMethodAsync(int StoreLocalMethodRequest, object userState) {
            if ((this.StoreLocalMethodOperationCompleted == null)) {
                this.StoreLocalMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreLocalMethodOperationCompleted);
            }
            this.InvokeAsync("StoreLocalMethod", new object[] {
                        StoreLocalMethodRequest}, this.StoreLocalMethodOperationCompleted, userState);
        }
        
        private void OnStoreLocalMethodOperationCompleted(object arg) {
            if ((this.StoreLocalMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreLocalMethodCompleted(this, new StoreLocalMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#LoadLocalMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoadLocalMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object LoadLocalMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] int LoadLocalMethodRequest) {
            object[] results = this.Invoke("LoadLocalMethod", new object[] {
                        LoadLocalMethodRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginLoadLocalMethod(int LoadLocalMethodRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadLocalMethod", new object[] {
                        LoadLocalMethodRequest}, callback, asyncState);
        }
        
        public object EndLoadLocalMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void LoadLocalMethodAsync(int LoadLocalMethodRequest) {
            this.LoadLocalMethodAsync(LoadLocalMethodRequest, null);
        }
        
        public void LoadLocalMethodAsync(int LoadLocalMethodRequest, object userState) {
            if ((this.LoadLocalMethodOperationCompleted == null)) {
                this.LoadLocalMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadLocalMethodOperationCompleted);
            }
            this.InvokeAsync("LoadLocalMethod", new object[] {
                        LoadLocalMethodRequest}, this.LoadLocalMethodOperationCompleted, userState);
        }
        
        private void OnLoadLocalMethodOperationCompleted(object arg) {
            if ((this.LoadLocalMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadLocalMethodCompleted(this, new LoadLocalMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MSSPrepareSamples", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MSSPrepareSamplesResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object MSSPrepareSamples([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object MSSPrepareSamplesRequest) {
            object[] results = this.Invoke("MSSPrepareSamples", new object[] {
                        MSSPrepareSamplesRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginMSSPrepareSamples(object MSSPrepareSamplesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MSSPrepareSamples", new object[] {
                        MSSPrepareSamplesRequest}, callback, asyncState);
        }
        
        public object EndMSSPrepareSamples(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void MSSPrepareSamplesAsync(object MSSPrepareSamplesRequest) {
            this.MSSPrepareSamplesAsync(MSSPrepareSamplesRequest, null);
        }
        
        public void MSSPrepareSamplesAsync(object MSSPrepareSamplesRequest, object userState) {
            if ((this.MSSPrepareSamplesOperationCompleted == null)) {
                this.MSSPrepareSamplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMSSPrepareSamplesOperationCompleted);
            }
            this.InvokeAsync("MSSPrepareSamples", new object[] {
                        MSSPrepareSamplesRequest}, this.MSSPrepareSamplesOperationCompleted, userState);
        }
        
        private void OnMSSPrepareSamplesOperationCompleted(object arg) {
            if ((this.MSSPrepareSamplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MSSPrepareSamplesCompleted(this, new MSSPrepareSamplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GatherDiagnosticLogsInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDiagnosticLogsInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Logs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DiagnosticLogInfo[] GetDiagnosticLogsInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetDiagnosticLogsInfoRequest) {
            object[] results = this.Invoke("GetDiagnosticLogsInfo", new object[] {
                        GetDiagnosticLogsInfoRequest});
            return ((DiagnosticLogInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiagnosticLogsInfo(object GetDiagnosticLogsInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiagnosticLogsInfo", new object[] {
                        GetDiagnosticLogsInfoRequest}, callback, asyncState);
        }
        
        public DiagnosticLogInfo[] EndGetDiagnosticLogsInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiagnosticLogInfo[])(results[0]));
        }
        
        public void GetDiagnosticLogsInfoAsync(object GetDiagnosticLogsInfoRequest) {
            this.GetDiagnosticLogsInfoAsync(GetDiagnosticLogsInfoRequest, null);
        }
        
        public void GetDiagnosticLogsInfoAsync(object GetDiagnosticLogsInfoRequest, object userState) {
            if ((this.GetDiagnosticLogsInfoOperationCompleted == null)) {
                this.GetDiagnosticLogsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiagnosticLogsInfoOperationCompleted);
            }
            this.InvokeAsync("GetDiagnosticLogsInfo", new object[] {
                        GetDiagnosticLogsInfoRequest}, this.GetDiagnosticLogsInfoOperationCompleted, userState);
        }
        
        private void OnGetDiagnosticLogsInfoOperationCompleted(object arg) {
            if ((this.GetDiagnosticLogsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiagnosticLogsInfoCompleted(this, new GetDiagnosticLogsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#TestCreateLogEntry", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TestCreateLogEntryResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object TestCreateLogEntry([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] TestCreateLogEntry TestCreateLogEntryRequest) {
            object[] results = this.Invoke("TestCreateLogEntry", new object[] {
                        TestCreateLogEntryRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginTestCreateLogEntry(TestCreateLogEntry TestCreateLogEntryRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestCreateLogEntry", new object[] {
                        TestCreateLogEntryRequest}, callback, asyncState);
        }
        
        public object EndTestCreateLogEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void TestCreateLogEntryAsync(TestCreateLogEntry TestCreateLogEntryRequest) {
            this.TestCreateLogEntryAsync(TestCreateLogEntryRequest, null);
        }
        
        public void TestCreateLogEntryAsync(TestCreateLogEntry TestCreateLogEntryRequest, object userState) {
            if ((this.TestCreateLogEntryOperationCompleted == null)) {
                this.TestCreateLogEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCreateLogEntryOperationCompleted);
            }
            this.InvokeAsync("TestCreateLogEntry", new object[] {
                        TestCreateLogEntryRequest}, this.TestCreateLogEntryOperationCompleted, userState);
        }
        
        private void OnTestCreateLogEntryOperationCompleted(object arg) {
            if ((this.TestCreateLogEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCreateLogEntryCompleted(this, new TestCreateLogEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#StageDiagnosticLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StageDiagnosticLogResp", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public StageDiagnosticLogResponse StageDiagnosticLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] StageDiagnosticLogRequest StageDiagnosticLogReq) {
            object[] results = this.Invoke("StageDiagnosticLog", new object[] {
                        StageDiagnosticLogReq});
            return ((StageDiagnosticLogResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginStageDiagnosticLog(StageDiagnosticLogRequest StageDiagnosticLogReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StageDiagnosticLog", new object[] {
                        StageDiagnosticLogReq}, callback, asyncState);
        }

        public StageDiagnosticLogResponse EndStageDiagnosticLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StageDiagnosticLogResponse)(results[0]));
        }

        public void StageDiagnosticLogAsync(StageDiagnosticLogRequest StageDiagnosticLogReq) {
            this.StageDiagnosticLogAsync(StageDiagnosticLogReq, null);
        }

        public void StageDiagnosticLogAsync(StageDiagnosticLogRequest StageDiagnosticLogReq, object userState) {
            if ((this.StageDiagnosticLogOperationCompleted == null)) {
                this.StageDiagnosticLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStageDiagnosticLogOperationCompleted);
            }
            this.InvokeAsync("StageDiagnosticLog", new object[] {
                        StageDiagnosticLogReq}, this.StageDiagnosticLogOperationCompleted, userState);
        }

        private void OnStageDiagnosticLogOperationCompleted(object arg) {
            if ((this.StageDiagnosticLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StageDiagnosticLogCompleted(this, new StageDiagnosticLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#UnstageDiagnosticLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnstageDiagnosticLogResp", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public UnstageDiagnosticLogResponse UnstageDiagnosticLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] UnstageDiagnosticLogRequest UnstageDiagnosticLogReq) {
            object[] results = this.Invoke("UnstageDiagnosticLog", new object[] {
                        UnstageDiagnosticLogReq});
            return ((UnstageDiagnosticLogResponse)(results[0]));
        }

        public System.IAsyncResult BeginUnstageDiagnosticLog(UnstageDiagnosticLogRequest UnstageDiagnosticLogReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnstageDiagnosticLog", new object[] {
                        UnstageDiagnosticLogReq}, callback, asyncState);
        }

        public UnstageDiagnosticLogResponse EndUnstageDiagnosticLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UnstageDiagnosticLogResponse)(results[0]));
        }

        public void UnstageDiagnosticLogAsync(UnstageDiagnosticLogRequest UnstageDiagnosticLogReq) {
            this.UnstageDiagnosticLogAsync(UnstageDiagnosticLogReq, null);
        }

        public void UnstageDiagnosticLogAsync(UnstageDiagnosticLogRequest UnstageDiagnosticLogReq, object userState) {
            if ((this.UnstageDiagnosticLogOperationCompleted == null)) {
                this.UnstageDiagnosticLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnstageDiagnosticLogOperationCompleted);
            }
            this.InvokeAsync("UnstageDiagnosticLog", new object[] {
                        UnstageDiagnosticLogReq}, this.UnstageDiagnosticLogOperationCompleted, userState);
        }

        private void OnUnstageDiagnosticLogOperationCompleted(object arg) {
            if ((this.UnstageDiagnosticLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnstageDiagnosticLogCompleted(this, new UnstageDiagnosticLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
