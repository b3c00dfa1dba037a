// Stand-in for the GC instrument (no GC is attached on this machine): answers the SOAP 1.1
// document/literal calls of the 006 client GCDevice on http://localhost:PORT/. Its GC is one made by
// 004's synthesiser; only the web methods the driver calls are answered, anything else gets a fault.
// Requests and replies are read and written by XmlSerializer from the client's own attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;

namespace GC7890Device
{
    public sealed class DeviceServer : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>One web method: its request and reply serializers and what answers it.</summary>
        sealed class Operation
        {
            public XmlSerializer Request, Reply;
            public Func<object, object> Answer;
        }

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();
        readonly Thread thread;

        public DeviceServer(int port, GCContextualMethod context = null)
        {
            context = context ?? GasChromatograph.SynthesizeWSDLConfiguration();
            var emf = new EmfCounters(context.configuration.GCConfiguration);
            var instrument = new Instrument(context.method, context.configuration.GCConfiguration.Fixed?.ALS);

            Add(nameof(GCDevice.GetEffectiveConfiguration), _ => context.configuration.GCConfiguration);
            Add(nameof(GCDevice.GetMethod), _ => context.method);
            Add(nameof(GCDevice.GetStatus), _ => instrument.Status(emf.Tripped()));
            Add(nameof(GCDevice.GetLocalClock), _ => Instrument.Clock());
            Add(nameof(GCDevice.GetEMF_Status), _ => emf.Status());
            Add(nameof(GCDevice.GetEMF_MetaData), _ => emf.MetaData());
            Add(nameof(GCDevice.SetEMF_WarningThreshold), r => emf.SetThresholds((EMF_ThresholdParameterArgs[])r, false));
            Add(nameof(GCDevice.SetEMF_ErrorThreshold), r => emf.SetThresholds((EMF_ThresholdParameterArgs[])r, true));
            Add(nameof(GCDevice.SetDefaultThreshold), r => emf.SetDefault(((SetDefaultThresholdRequest)r)?.ID));
            Add(nameof(GCDevice.AddUserDefinedEMF), r => emf.AddUserDefined((UserDefinedEMF_ParameterArgs)r));
            Add(nameof(GCDevice.RemoveUserDefinedEMF), r => emf.RemoveUserDefined((_EMF_ID_Type)r));
            Add(nameof(GCDevice.ResetEMF), r => emf.Reset((_EMF_ID_Type[])r));

            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true, Name = "GC7890Device :" + port };
            thread.Start();
        }

        /// <summary>
        /// Registers the client method <paramref name="name"/> under its SOAPAction, its request and
        /// reply mapped as SoapHttpClientProtocol maps them: bare, one member named after the parameter
        /// (reply: the return value) with the parameter's (return's) XML attributes.
        /// </summary>
        void Add(string name, Func<object, object> answer)
        {
            MethodInfo method = typeof(GCDevice).GetMethod(name);
            string ns = typeof(GCDevice).GetCustomAttribute<System.Web.Services.WebServiceBindingAttribute>().Namespace;
            ParameterInfo parameter = method.GetParameters()[0];
            var importer = new XmlReflectionImporter();
            XmlMembersMapping Map(string member, Type type, ICustomAttributeProvider attributes) =>
                importer.ImportMembersMapping(member, ns, new[] { new XmlReflectionMember { MemberName = member, MemberType = type, XmlAttributes = new XmlAttributes(attributes) } }, false);
            XmlSerializer[] serializers = XmlSerializer.FromMappings(new XmlMapping[] {
                Map(parameter.Name, parameter.ParameterType, parameter),
                Map(name + "Result", method.ReturnType, method.ReturnTypeCustomAttributes) });
            string action = method.GetCustomAttribute<SoapDocumentMethodAttribute>().Action;
            operations[action] = new Operation { Request = serializers[0], Reply = serializers[1], Answer = answer };
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext http;
                try { http = listener.GetContext(); }
                catch (Exception) { return; }   // stopped
                try { Answer(http); }
                catch (Exception ex) { Console.Error.WriteLine("GC7890Device: " + ex.Message); }
            }
        }

        void Answer(HttpListenerContext http)
        {
            string action = (http.Request.Headers["SOAPAction"] ?? "").Trim('"');
            object reply = null;
            string fault = null;
            Operation operation;
            if (!operations.TryGetValue(action, out operation))
                fault = "The GC stand-in does not answer SOAPAction '" + action + "'.";
            else
            {
                try
                {
                    object request;
                    using (XmlReader reader = XmlReader.Create(http.Request.InputStream))
                    {
                        reader.ReadToFollowing("Body", SoapNs);
                        reader.ReadStartElement();
                        reader.MoveToContent();
                        request = ((object[])operation.Request.Deserialize(reader))[0];
                    }
                    reply = operation.Answer(request);   // one request at a time: this thread only
                }
                catch (Exception ex) { fault = (ex.InnerException ?? ex).Message; }
            }

            var body = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("Body", SoapNs);
                if (fault == null)
                    operation.Reply.Serialize(writer, new[] { reply });
                else
                {
                    writer.WriteStartElement("Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:" + (operation == null ? "Client" : "Server"));
                    writer.WriteElementString("faultstring", fault);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            http.Response.StatusCode = fault == null ? 200 : 500;
            http.Response.ContentType = "text/xml; charset=utf-8";
            http.Response.ContentLength64 = body.Length;
            http.Response.OutputStream.Write(body.GetBuffer(), 0, (int)body.Length);
            http.Response.Close();
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
            thread.Join(2000);
        }
    }
}
