/*
 * Sends SOAP requests for a set of device operations and turns the replies back into typed
 * results, using the request and reply handling of SoapHttpClientProtocol. Each operation follows
 * one pattern: a blocking call packs its single request object into an array and hands it to
 * Invoke with the operation's name, a Begin/End pair does the same through BeginInvoke and
 * EndInvoke, and a pair of Async overloads goes through InvokeAsync and reports back through a
 * Completed event. The blocking and End paths return element 0 of the reply array, cast to the
 * operation's result type. That type is object for most operations; GetSequenceList, PoPXCD and
 * GetMfgLabel cast to specific types. For the event style, each operation keeps a
 * SendOrPostCallback field created on first use, and a private handler rewraps the base class's
 * InvokeCompletedEventArgs into an operation-specific argument.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetSequenceList without blocking and returns at once. The IAsyncResult must go to
        /// EndGetSequenceList to get the reply or any fault. The request is typed object, so the
        /// compiler checks nothing about what is passed, and the serializer receives it as given.
        /// The name string is looked up as a method on this proxy to find the operation's SOAP
        /// settings, so it must match that method's name exactly.
        /// </summary>
        public System.IAsyncResult BeginGetSequenceList(object GetSequenceListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSequenceList", new object[] {
                        GetSequenceListRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call is still running, then returns element 0 of the reply array as a
        /// SequenceList. A SOAP fault or transport error from the call is raised here, not in
        /// BeginGetSequenceList. A reply element of another type fails the cast with
        /// InvalidCastException.
        /// </summary>
        public SequenceList EndGetSequenceList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SequenceList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload. With no token, a
        /// GetSequenceListCompleted handler cannot tell this call's result from those of other
        /// concurrent calls.
        /// </summary>
        public void GetSequenceListAsync(object GetSequenceListRequest) {
            this.GetSequenceListAsync(GetSequenceListRequest, null);
        }
        
        /// <summary>
        /// Starts the event-based form of GetSequenceList. The completion delegate is created once
        /// and stored, so later calls reuse it rather than allocating another. InvokeAsync captures
        /// the current synchronization context. The result is then posted back through that
        /// context, so in a UI app GetSequenceListCompleted fires on the thread that started the
        /// call.
        /// </summary>
        public void GetSequenceListAsync(object GetSequenceListRequest, object userState) {
            if ((this.GetSequenceListOperationCompleted == null)) {
                this.GetSequenceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSequenceListOperationCompleted);
            }
            this.InvokeAsync("GetSequenceList", new object[] {
                        GetSequenceListRequest}, this.GetSequenceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based GetSequenceList finishes. If no handler is attached to
        /// GetSequenceListCompleted, the outcome, including any error, is discarded without notice.
        /// Otherwise the results, error, cancel flag and userState pass on unchanged in the
        /// operation-specific argument type.
        /// </summary>
        private void OnGetSequenceListOperationCompleted(object arg) {
            if ((this.GetSequenceListCompleted != null)) {
                // The argument posted back by InvokeAsync is an InvokeCompletedEventArgs, so this
                // cast holds for callbacks registered by GetSequenceListAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSequenceListCompleted(this, new GetSequenceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// These attributes set the wire format. The member named RequestHeaderValue goes out as a
        /// SOAP header, and the SOAPAction is urn:#PoPMountDevice. Literal use with Bare style
        /// writes MountDeviceRequest directly as the body element in the schema namespace, with no
        /// wrapper element named after the method. The reply is read from an element named
        /// MountDeviceResponse, which differs from the method name; the service must send exactly
        /// that element or deserialization fails.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPMountDevice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MountDeviceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPMountDevice([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MountDeviceRequest MountDeviceRequest) {
            // Invoke blocks for the whole request and reply and returns the deserialized values as
            // an array. There are no out parameters, so element 0 holds the entire result. Because
            // the declared type is object, callers get whatever the serializer made of the reply
            // element and must cast it themselves.
            object[] results = this.Invoke("PoPMountDevice", new object[] {
                        MountDeviceRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Uses the same operation name and argument layout as PoPMountDevice, so the same header
        /// and SOAP attributes apply. The callback, if one is given, runs once the reply is in, and
        /// asyncState comes back as the IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginPoPMountDevice(MountDeviceRequest MountDeviceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPMountDevice", new object[] {
                        MountDeviceRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this once for each BeginPoPMountDevice, passing the IAsyncResult it returned. It
        /// blocks until the exchange finishes and rethrows any fault from it.
        /// </summary>
        public object EndPoPMountDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so there is no token to match the completion event to this
        /// call.
        /// </summary>
        public void PoPMountDeviceAsync(MountDeviceRequest MountDeviceRequest) {
            this.PoPMountDeviceAsync(MountDeviceRequest, null);
        }
        
        /// <summary>
        /// A userState lets a PoPMountDeviceCompleted handler match results to requests. The base
        /// class refuses a non-null userState that a pending call still holds, so each concurrent
        /// call needs its own token. The completion delegate is created lazily once and shared by
        /// every later call.
        /// </summary>
        public void PoPMountDeviceAsync(MountDeviceRequest MountDeviceRequest, object userState) {
            if ((this.PoPMountDeviceOperationCompleted == null)) {
                this.PoPMountDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPMountDeviceOperationCompleted);
            }
            this.InvokeAsync("PoPMountDevice", new object[] {
                        MountDeviceRequest}, this.PoPMountDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call to PoPMountDeviceCompleted when a handler is attached and
        /// does nothing otherwise. Error is carried in the event argument rather than thrown, so
        /// handlers must check it before using Results.
        /// </summary>
        private void OnPoPMountDeviceOperationCompleted(object arg) {
            if ((this.PoPMountDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPMountDeviceCompleted(this, new PoPMountDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header, literal use and bare style as the other operations. The SOAPAction is
        /// urn:#PoPReleaseDeviceChannel, and the reply is expected in an element named
        /// ReleaseDeviceChannelResponse. The request element takes its name from the parameter,
        /// ReleaseDeviceChannelRequest, so renaming the parameter changes the XML sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPReleaseDeviceChannel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReleaseDeviceChannelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPReleaseDeviceChannel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest) {
            // Blocks until the service replies. The first array element is returned as object
            // without any check of its type.
            object[] results = this.Invoke("PoPReleaseDeviceChannel", new object[] {
                        ReleaseDeviceChannelRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of PoPReleaseDeviceChannel. Pair it with EndPoPReleaseDeviceChannel
        /// on the returned IAsyncResult, or faults from the call are never observed.
        /// </summary>
        public System.IAsyncResult BeginPoPReleaseDeviceChannel(ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPReleaseDeviceChannel", new object[] {
                        ReleaseDeviceChannelRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply started by BeginPoPReleaseDeviceChannel, blocking if it has not
        /// arrived. Errors from the exchange are thrown here.
        /// </summary>
        public object EndPoPReleaseDeviceChannel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void PoPReleaseDeviceChannelAsync(ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest) {
            this.PoPReleaseDeviceChannelAsync(ReleaseDeviceChannelRequest, null);
        }
        
        /// <summary>
        /// Creates the shared completion callback on first use, then queues the request. The result
        /// arrives later through PoPReleaseDeviceChannelCompleted on the captured synchronization
        /// context.
        /// </summary>
        public void PoPReleaseDeviceChannelAsync(ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest, object userState) {
            if ((this.PoPReleaseDeviceChannelOperationCompleted == null)) {
                this.PoPReleaseDeviceChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPReleaseDeviceChannelOperationCompleted);
            }
            this.InvokeAsync("PoPReleaseDeviceChannel", new object[] {
                        ReleaseDeviceChannelRequest}, this.PoPReleaseDeviceChannelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the base class's completion data as
        /// PoPReleaseDeviceChannelCompletedEventArgs. Nothing is raised when no handler is
        /// attached.
        /// </summary>
        private void OnPoPReleaseDeviceChannelOperationCompleted(object arg) {
            if ((this.PoPReleaseDeviceChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPReleaseDeviceChannelCompleted(this, new PoPReleaseDeviceChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter type is DeviceEEPROMType, but under bare style the XmlElement attribute
        /// gives no element name. The request element is therefore named after the parameter,
        /// SetDeviceEEPROMRequest, in the schema namespace, and renaming the parameter changes what
        /// the service receives. The reply element is SetDeviceEEPROMResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPSetDeviceEEPROM", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDeviceEEPROMResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPSetDeviceEEPROM([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DeviceEEPROMType SetDeviceEEPROMRequest) {
            // Sends the DeviceEEPROMType object as the whole SOAP body and waits for the reply.
            // Element 0 comes back as object.
            object[] results = this.Invoke("PoPSetDeviceEEPROM", new object[] {
                        SetDeviceEEPROMRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts the same exchange as PoPSetDeviceEEPROM without waiting. The request object is
        /// only read when it is serialized, so changing it before the send happens can alter what
        /// is sent.
        /// </summary>
        public System.IAsyncResult BeginPoPSetDeviceEEPROM(DeviceEEPROMType SetDeviceEEPROMRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPSetDeviceEEPROM", new object[] {
                        SetDeviceEEPROMRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the BeginPoPSetDeviceEEPROM exchange ends and returns its untyped result,
        /// or throws the error it produced.
        /// </summary>
        public object EndPoPSetDeviceEEPROM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPSetDeviceEEPROMAsync(DeviceEEPROMType SetDeviceEEPROMRequest) {
            this.PoPSetDeviceEEPROMAsync(SetDeviceEEPROMRequest, null);
        }
        
        /// <summary>
        /// Creates PoPSetDeviceEEPROMOperationCompleted once and reuses it on every later call. The
        /// outcome is delivered only through the PoPSetDeviceEEPROMCompleted event.
        /// </summary>
        public void PoPSetDeviceEEPROMAsync(DeviceEEPROMType SetDeviceEEPROMRequest, object userState) {
            if ((this.PoPSetDeviceEEPROMOperationCompleted == null)) {
                this.PoPSetDeviceEEPROMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPSetDeviceEEPROMOperationCompleted);
            }
            this.InvokeAsync("PoPSetDeviceEEPROM", new object[] {
                        SetDeviceEEPROMRequest}, this.PoPSetDeviceEEPROMOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached, the completed call's result and any error are discarded.
        /// </summary>
        private void OnPoPSetDeviceEEPROMOperationCompleted(object arg) {
            if ((this.PoPSetDeviceEEPROMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPSetDeviceEEPROMCompleted(this, new PoPSetDeviceEEPROMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the SetLEDRequest element in the schema namespace with the RequestHeaderValue
        /// header. The reply is read from SetLEDResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPSetLED", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetLEDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPSetLED([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetLEDRequest SetLEDRequest) {
            // Synchronous call. The calling thread waits for the full round trip, limited by the
            // proxy's Timeout setting, and a reply that does not come in time raises a
            // WebException.
            object[] results = this.Invoke("PoPSetLED", new object[] {
                        SetLEDRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts PoPSetLED asynchronously. The callback and asyncState are handed to BeginInvoke
        /// unchanged.
        /// </summary>
        public System.IAsyncResult BeginPoPSetLED(SetLEDRequest SetLEDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPSetLED", new object[] {
                        SetLEDRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a PoPSetLED call begun with BeginPoPSetLED. The IAsyncResult must be the one that
        /// BeginPoPSetLED returned.
        /// </summary>
        public object EndPoPSetLED(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPSetLEDAsync(SetLEDRequest SetLEDRequest) {
            this.PoPSetLEDAsync(SetLEDRequest, null);
        }
        
        /// <summary>
        /// Event-based start of PoPSetLED. It uses the same lazily created callback pattern, and
        /// the result goes to PoPSetLEDCompleted.
        /// </summary>
        public void PoPSetLEDAsync(SetLEDRequest SetLEDRequest, object userState) {
            if ((this.PoPSetLEDOperationCompleted == null)) {
                this.PoPSetLEDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPSetLEDOperationCompleted);
            }
            this.InvokeAsync("PoPSetLED", new object[] {
                        SetLEDRequest}, this.PoPSetLEDOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast assumes the argument is the InvokeCompletedEventArgs posted by InvokeAsync for
        /// this operation.
        /// </summary>
        private void OnPoPSetLEDOperationCompleted(object arg) {
            if ((this.PoPSetLEDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPSetLEDCompleted(this, new PoPSetLEDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request type is PoP_Configuration, and the element name comes from the parameter,
        /// SetPoPConfigurationRequest. The SOAPAction is urn:#SetPoPConfiguration, and the reply
        /// element is SetPoPConfigurationResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetPoPConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPoPConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetPoPConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoP_Configuration SetPoPConfigurationRequest) {
            // Serializes the whole PoP_Configuration object as the body and blocks for the reply.
            // Element 0 is returned untyped.
            object[] results = this.Invoke("SetPoPConfiguration", new object[] {
                        SetPoPConfigurationRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Same operation as SetPoPConfiguration, but it returns at once with an IAsyncResult for
        /// EndSetPoPConfiguration.
        /// </summary>
        public System.IAsyncResult BeginSetPoPConfiguration(PoP_Configuration SetPoPConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPoPConfiguration", new object[] {
                        SetPoPConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the pending SetPoPConfiguration call and returns its result, or rethrows its
        /// fault.
        /// </summary>
        public object EndSetPoPConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetPoPConfigurationAsync(PoP_Configuration SetPoPConfigurationRequest) {
            this.SetPoPConfigurationAsync(SetPoPConfigurationRequest, null);
        }
        
        /// <summary>
        /// Builds the completion delegate only when the field is still null, then queues the call
        /// with the given userState.
        /// </summary>
        public void SetPoPConfigurationAsync(PoP_Configuration SetPoPConfigurationRequest, object userState) {
            if ((this.SetPoPConfigurationOperationCompleted == null)) {
                this.SetPoPConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoPConfigurationOperationCompleted);
            }
            this.InvokeAsync("SetPoPConfiguration", new object[] {
                        SetPoPConfigurationRequest}, this.SetPoPConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetPoPConfigurationCompleted with the unpacked results, error, cancel flag and
        /// userState, but only when a handler is attached.
        /// </summary>
        private void OnSetPoPConfigurationOperationCompleted(object arg) {
            if ((this.SetPoPConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoPConfigurationCompleted(this, new SetPoPConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request type is PoPControl, written as an element named after the parameter,
        /// SetPoPControlRequest. The RequestHeaderValue header is attached, and the reply is read
        /// from SetPoPControlResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetPoPControl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPoPControlResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetPoPControl([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoPControl SetPoPControlRequest) {
            // Blocking call. It returns the first reply value as object.
            object[] results = this.Invoke("SetPoPControl", new object[] {
                        SetPoPControlRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts SetPoPControl without waiting. The result must be collected with
        /// EndSetPoPControl.
        /// </summary>
        public System.IAsyncResult BeginSetPoPControl(PoPControl SetPoPControlRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPoPControl", new object[] {
                        SetPoPControlRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginSetPoPControl call, blocking if needed and throwing any error it
        /// produced.
        /// </summary>
        public object EndSetPoPControl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetPoPControlAsync(PoPControl SetPoPControlRequest) {
            this.SetPoPControlAsync(SetPoPControlRequest, null);
        }
        
        /// <summary>
        /// Event-based SetPoPControl. The shared callback field is filled on first use, and the
        /// result comes back through SetPoPControlCompleted.
        /// </summary>
        public void SetPoPControlAsync(PoPControl SetPoPControlRequest, object userState) {
            if ((this.SetPoPControlOperationCompleted == null)) {
                this.SetPoPControlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoPControlOperationCompleted);
            }
            this.InvokeAsync("SetPoPControl", new object[] {
                        SetPoPControlRequest}, this.SetPoPControlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when SetPoPControlCompleted has no handler, so an error from the call goes
        /// unseen in that case.
        /// </summary>
        private void OnSetPoPControlOperationCompleted(object arg) {
            if ((this.SetPoPControlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoPControlCompleted(this, new SetPoPControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends UnmountDeviceRequest with the RequestHeaderValue header and the SOAPAction
        /// urn:#PoPUnmountDevice. The reply element is UnmountDeviceResponse rather than a name
        /// built from the method.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPUnmountDevice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnmountDeviceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPUnmountDevice([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] UnmountDeviceRequest UnmountDeviceRequest) {
            // Waits for the service and returns reply element 0 without any cast to a specific
            // type.
            object[] results = this.Invoke("PoPUnmountDevice", new object[] {
                        UnmountDeviceRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of PoPUnmountDevice. The returned IAsyncResult is the only handle for
        /// getting its outcome.
        /// </summary>
        public System.IAsyncResult BeginPoPUnmountDevice(UnmountDeviceRequest UnmountDeviceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPUnmountDevice", new object[] {
                        UnmountDeviceRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call started by BeginPoPUnmountDevice and returns its untyped result.
        /// </summary>
        public object EndPoPUnmountDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPUnmountDeviceAsync(UnmountDeviceRequest UnmountDeviceRequest) {
            this.PoPUnmountDeviceAsync(UnmountDeviceRequest, null);
        }
        
        /// <summary>
        /// Lazily creates PoPUnmountDeviceOperationCompleted, then starts the call. Completion is
        /// reported through PoPUnmountDeviceCompleted.
        /// </summary>
        public void PoPUnmountDeviceAsync(UnmountDeviceRequest UnmountDeviceRequest, object userState) {
            if ((this.PoPUnmountDeviceOperationCompleted == null)) {
                this.PoPUnmountDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPUnmountDeviceOperationCompleted);
            }
            this.InvokeAsync("PoPUnmountDevice", new object[] {
                        UnmountDeviceRequest}, this.PoPUnmountDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion data as PoPUnmountDeviceCompletedEventArgs for any attached
        /// handler.
        /// </summary>
        private void OnPoPUnmountDeviceOperationCompleted(object arg) {
            if ((this.PoPUnmountDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPUnmountDeviceCompleted(this, new PoPUnmountDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends UpdateFirmwareRequest as the bare body element and reads UpdateFirmwareResponse
        /// back. As with every operation here, the RequestHeaderValue member is attached as a
        /// header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPUpdateFirmware", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateFirmwareResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPUpdateFirmware([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] UpdateFirmwareRequest UpdateFirmwareRequest) {
            // The calling thread stays blocked for the whole exchange. If the service takes longer
            // than the proxy's Timeout, the call fails with a WebException instead of returning.
            object[] results = this.Invoke("PoPUpdateFirmware", new object[] {
                        UpdateFirmwareRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts PoPUpdateFirmware without holding the caller's thread. The exchange is still
        /// subject to the same Timeout.
        /// </summary>
        public System.IAsyncResult BeginPoPUpdateFirmware(UpdateFirmwareRequest UpdateFirmwareRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPUpdateFirmware", new object[] {
                        UpdateFirmwareRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PoPUpdateFirmware result, or throws its fault or timeout, once the exchange
        /// started by BeginPoPUpdateFirmware is done.
        /// </summary>
        public object EndPoPUpdateFirmware(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPUpdateFirmwareAsync(UpdateFirmwareRequest UpdateFirmwareRequest) {
            this.PoPUpdateFirmwareAsync(UpdateFirmwareRequest, null);
        }
        
        /// <summary>
        /// Queues PoPUpdateFirmware with the caller's userState and reuses the completion delegate
        /// after the first call.
        /// </summary>
        public void PoPUpdateFirmwareAsync(UpdateFirmwareRequest UpdateFirmwareRequest, object userState) {
            if ((this.PoPUpdateFirmwareOperationCompleted == null)) {
                this.PoPUpdateFirmwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPUpdateFirmwareOperationCompleted);
            }
            this.InvokeAsync("PoPUpdateFirmware", new object[] {
                        UpdateFirmwareRequest}, this.PoPUpdateFirmwareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished call to PoPUpdateFirmwareCompleted if a handler is attached.
        /// </summary>
        private void OnPoPUpdateFirmwareOperationCompleted(object arg) {
            if ((this.PoPUpdateFirmwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPUpdateFirmwareCompleted(this, new PoPUpdateFirmwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, this one declares a typed reply: the PoPXCDResponse element
        /// is deserialized as PoPXCDStatus. The request is a PoPXCDSetpoints object sent under the
        /// element name PoPXCDRequest, taken from the parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPXCD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PoPXCDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPXCDStatus PoPXCD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoPXCDSetpoints PoPXCDRequest) {
            // Sends the setpoints and blocks until the status reply arrives.
            object[] results = this.Invoke("PoPXCD", new object[] {
                        PoPXCDRequest});
            // The cast yields PoPXCDStatus directly. A reply element of another type throws
            // InvalidCastException here.
            return ((PoPXCDStatus)(results[0]));
        }
        
        /// <summary>
        /// Starts PoPXCD asynchronously with the same request element and header as the blocking
        /// form.
        /// </summary>
        public System.IAsyncResult BeginPoPXCD(PoPXCDSetpoints PoPXCDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPXCD", new object[] {
                        PoPXCDRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed PoPXCDStatus once the call started by BeginPoPXCD completes. Errors
        /// from the exchange surface here.
        /// </summary>
        public PoPXCDStatus EndPoPXCD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPXCDStatus)(results[0]));
        }
        
        public void PoPXCDAsync(PoPXCDSetpoints PoPXCDRequest) {
            this.PoPXCDAsync(PoPXCDRequest, null);
        }
        
        /// <summary>
        /// Event-based PoPXCD. The status is delivered inside PoPXCDCompletedEventArgs, built from
        /// the raw Results array.
        /// </summary>
        public void PoPXCDAsync(PoPXCDSetpoints PoPXCDRequest, object userState) {
            if ((this.PoPXCDOperationCompleted == null)) {
                this.PoPXCDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPXCDOperationCompleted);
            }
            this.InvokeAsync("PoPXCD", new object[] {
                        PoPXCDRequest}, this.PoPXCDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results to PoPXCDCompletedEventArgs, which receives the unconverted
        /// Results array.
        /// </summary>
        private void OnPoPXCDOperationCompleted(object arg) {
            if ((this.PoPXCDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPXCDCompleted(this, new PoPXCDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request type is InstrumentID, sent as an element named SetIDRequest after the
        /// parameter. The SOAPAction is urn:#PoPSetID, and the reply element is SetIDResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPSetID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetIDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPSetID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] InstrumentID SetIDRequest) {
            // Blocks for the round trip and returns element 0 as object.
            object[] results = this.Invoke("PoPSetID", new object[] {
                        SetIDRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of PoPSetID. Pair it with EndPoPSetID.
        /// </summary>
        public System.IAsyncResult BeginPoPSetID(InstrumentID SetIDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPSetID", new object[] {
                        SetIDRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginPoPSetID, throwing any error that the exchange produced.
        /// </summary>
        public object EndPoPSetID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPSetIDAsync(InstrumentID SetIDRequest) {
            this.PoPSetIDAsync(SetIDRequest, null);
        }
        
        /// <summary>
        /// Creates the PoPSetID completion callback once, then queues the call. The result arrives
        /// through PoPSetIDCompleted.
        /// </summary>
        public void PoPSetIDAsync(InstrumentID SetIDRequest, object userState) {
            if ((this.PoPSetIDOperationCompleted == null)) {
                this.PoPSetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPSetIDOperationCompleted);
            }
            this.InvokeAsync("PoPSetID", new object[] {
                        SetIDRequest}, this.PoPSetIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PoPSetIDCompleted only when a handler is attached.
        /// </summary>
        private void OnPoPSetIDOperationCompleted(object arg) {
            if ((this.PoPSetIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPSetIDCompleted(this, new PoPSetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends ZeroInletPressureRequest with the RequestHeaderValue header, and the reply element
        /// is ZeroInletPressureResponse. The request and reply element names differ from the method
        /// name, so the two attributes, not the method name, decide what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPZeroInletPressure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZeroInletPressureResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPZeroInletPressure([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ZeroInletPressureRequest ZeroInletPressureRequest) {
            // Blocking call. It returns the untyped first reply value.
            object[] results = this.Invoke("PoPZeroInletPressure", new object[] {
                        ZeroInletPressureRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts PoPZeroInletPressure without waiting for the service.
        /// </summary>
        public System.IAsyncResult BeginPoPZeroInletPressure(ZeroInletPressureRequest ZeroInletPressureRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPZeroInletPressure", new object[] {
                        ZeroInletPressureRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the PoPZeroInletPressure call and returns its result, or rethrows its fault.
        /// </summary>
        public object EndPoPZeroInletPressure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPZeroInletPressureAsync(ZeroInletPressureRequest ZeroInletPressureRequest) {
            this.PoPZeroInletPressureAsync(ZeroInletPressureRequest, null);
        }
        
        /// <summary>
        /// Lazily sets up the completion delegate, then queues the call with the caller's
        /// userState.
        /// </summary>
        public void PoPZeroInletPressureAsync(ZeroInletPressureRequest ZeroInletPressureRequest, object userState) {
            if ((this.PoPZeroInletPressureOperationCompleted == null)) {
                this.PoPZeroInletPressureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPZeroInletPressureOperationCompleted);
            }
            this.InvokeAsync("PoPZeroInletPressure", new object[] {
                        ZeroInletPressureRequest}, this.PoPZeroInletPressureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished call to PoPZeroInletPressureCompleted, if a handler is attached.
        /// </summary>
        private void OnPoPZeroInletPressureOperationCompleted(object arg) {
            if ((this.PoPZeroInletPressureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPZeroInletPressureCompleted(this, new PoPZeroInletPressureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has a typed reply: the GetMfgLabelResponse element deserializes into the
        /// GetMfgLabelResponse type. The request is sent as the GetMfgLabelRequest element in the
        /// schema namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMfgLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMfgLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetMfgLabelResponse GetMfgLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetMfgLabelRequest GetMfgLabelRequest) {
            // Sends the request and waits for the label reply.
            object[] results = this.Invoke("GetMfgLabel", new object[] {
                        GetMfgLabelRequest});
            // The cast yields the typed response directly. A reply element of another type makes
            // it throw InvalidCastException.
            return ((GetMfgLabelResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking GetMfgLabel. The typed result comes from EndGetMfgLabel.
        /// </summary>
        public System.IAsyncResult BeginGetMfgLabel(GetMfgLabelRequest GetMfgLabelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMfgLabel", new object[] {
                        GetMfgLabelRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the GetMfgLabel exchange and returns element 0 cast to GetMfgLabelResponse.
        /// Faults surface here.
        /// </summary>
        public GetMfgLabelResponse EndGetMfgLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMfgLabelResponse)(results[0]));
        }
        
        public void GetMfgLabelAsync(GetMfgLabelRequest GetMfgLabelRequest) {
            this.GetMfgLabelAsync(GetMfgLabelRequest, null);
        }
        
        /// <summary>
        /// Event-based GetMfgLabel. The completion callback is created once and reused, and results
        /// come back through GetMfgLabelCompleted on the captured context.
        /// </summary>
        public void GetMfgLabelAsync(GetMfgLabelRequest GetMfgLabelRequest, object userState) {
            if ((this.GetMfgLabelOperationCompleted == null)) {
                this.GetMfgLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMfgLabelOperationCompleted);
            }
            this.InvokeAsync("GetMfgLabel", new object[] {
                        GetMfgLabelRequest}, this.GetMfgLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a GetMfgLabelCompleted handler the reply is dropped. Otherwise the raw results,
        /// error, cancel flag and userState go into GetMfgLabelCompletedEventArgs.
        /// </summary>
        private void OnGetMfgLabelOperationCompleted(object arg) {
            if ((this.GetMfgLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMfgLabelCompleted(this, new GetMfgLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
