/*
 * Checks the generated web-service client types: their XML round trips through XmlSerializer, the
 * schema namespace matches the service binding, and one real SOAP call is made. That call goes to
 * a local HttpListener on a free loopback port, which answers once with a fixed envelope. The
 * client must parse the envelope into a configuration, and the server thread records what the
 * client sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC.Tests.WS7890
{
    public class WS7890Tests
    {
        /// <summary>
        /// Write and Read are inverse XmlSerializer helpers that go through in-memory strings.
        /// </summary>
        private static string Write<T>(T value)
        {
            var sw = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(sw, value);
            return sw.ToString();
        }

        private static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        [Fact]
        public void ContextualMethodRoundTripsThroughXmlSerializer()
        {
            // The test relies on a new contextual method already holding its configuration,
            // GCConfiguration and method objects.
            var context = new GCContextualMethod();
            context.configuration.GCConfiguration.Fixed = new GC_ConfigurationFixed
            {
                FWRevision = new FirmwareRevisionInfo { GCApplication = "A.01.02" },
            };
            context.configuration.InstrumentSchedule = new[] { new InstrumentScheduleEntryType() };
            context.method.MethodName = "Test";
            context.method.GC = new MethodGC();

            string xml = Write(context);
            var back = Read<GCContextualMethod>(xml);

            Assert.Equal("Test", back.method.MethodName);
            Assert.Equal("A.01.02", back.configuration.GCConfiguration.Fixed.FWRevision.GCApplication);
            // Serializing the read-back object again must reproduce the same XML exactly.
            Assert.Equal(xml, Write(back));
        }

        [Fact]
        public void SupplementSettingsKeepTypedValuesThroughXml()
        {
            var supplement = new MethodSupplement { IqMethodSettings = new Settings() };
            supplement.IqMethodSettings.SetValue("Sig1", "A4");
            supplement.IqMethodSettings.SetValue("Rate1", 12.5);
            // A second SetValue on "Rate1" replaces the first, so only 20.5 must survive.
            supplement.IqMethodSettings.SetValue("Rate1", 20.5);
            supplement.IqMethodSettings.SetValue("Gone", 1);
            supplement.IqMethodSettings.Remove("Gone");

            Settings back = Read<MethodSupplement>(Write(supplement)).IqMethodSettings;

            Assert.Equal("A4", back.GetValue<string>("Sig1", string.Empty));
            Assert.Equal(20.5, back.GetValue("Rate1", 0.0));
            Assert.Null(back.GetValue("Gone"));
            // "Sig1" holds a string, so asking for an int returns the default of 7.
            Assert.Equal(7, back.GetValue("Sig1", 7));
        }

        [Fact]
        public void BindingNamespaceIsTheNamespaceOfEverySchemaClass()
        {
            var binding = (WebServiceBindingAttribute)typeof(GCDevice)
                .GetCustomAttributes(typeof(WebServiceBindingAttribute), false).Single();
            // Gathers the distinct, non-null XmlType namespaces of every type in the client's
            // namespace. Exactly one is expected, and it must equal the binding's namespace.
            var namespaces = typeof(GCDevice).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(GCDevice).Namespace)
                .SelectMany(t => t.GetCustomAttributes(typeof(XmlTypeAttribute), false).Cast<XmlTypeAttribute>())
                .Select(a => a.Namespace).Where(n => n != null).Distinct().ToList();

            Assert.Equal(new[] { binding.Namespace }, namespaces);
        }

        [Fact]
        public void WebMethodCallReachesTheEndpointAndReadsItsAnswer()
        {
            // Port 0 makes the OS choose a free port. The probe is stopped so that the
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string ns = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/";
            string request = null, action = null;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                // This thread serves exactly one request. It records the SOAPAction header and the
                // request body, then answers with firmware revision B.02.01. The inner Fixed
                // element has an empty namespace.
                var server = new Thread(() =>
                {
                    var ctx = listener.GetContext();
                    action = ctx.Request.Headers["SOAPAction"];
                    request = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes(
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                        "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                        $"<GetEffectiveConfigurationResponse xmlns=\"{ns}\">" +
                        "<Fixed xmlns=\"\"><FWRevision GCApplication=\"B.02.01\" /></Fixed>" +
                        "</GetEffectiveConfigurationResponse></soap:Body></soap:Envelope>");
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                    ctx.Response.Close();
                });
                server.Start();

                var device = new GCDevice();
                device.Url = $"http://127.0.0.1:{port}/";
                // The call blocks until the answer arrives. Join then ensures that action and
                // request have been written before they are checked.
                GC_Configuration config = device.GetEffectiveConfiguration(new object());
                server.Join();

                Assert.Equal("B.02.01", config.Fixed.FWRevision.GCApplication);
                // The SOAPAction header must name the method, and the body must carry the request
                // element.
                Assert.Contains("GetEffectiveConfiguration", action);
                Assert.Contains("GetEffectiveConfigurationRequest", request);
            }
        }
    }
}
