/*
 * Exercises bus message and consumer descriptor types with no driver-bus assembly present, so
 * messages come from the fallback factory. The tests cover request and reply flags, correspondence
 * ids, the rule that a sender can be assigned only once, error replies built from requests, and
 * the identity of consumers by registration id.
 */
using System;
using Agilent.RapidControl.DriverBusInterfaces;
using Xunit;

namespace GC.Tests.RapidControl
{
    public class DriverBusTests
    {
        /// <summary>
        /// Every test here uses this one message type.
        /// </summary>
        static readonly RCBusMessageType Type = new RCBusMessageType("GC.Status", 1);

        /// <summary>
        /// Only the registration id varies; the device fields are the same for each consumer built
        /// here.
        /// </summary>
        static RCBusConsumerDescriptor Consumer(string id) =>
            RCBusConsumerDescriptor.Create("GC7890", new RCBusRegistrationInfo(id), true, "G3440", "US1");

        [Fact]
        public void WithoutBusTheFactoryFallsBackAndRepliesGoBackToTheSender()
        {
            // No driver-bus assembly is present: Create goes through the fallback factory.
            var request = RCBusMessage.CreateRequest(Type, "status?", "c1");
            Assert.True(request.IsRequest);
            Assert.False(request.IsReply);
            Assert.Equal("c1", request.CorrespondenceId);
            Assert.True(request.Receiver.IsNull);

            request.AssignSender(Consumer("a"));
            request.AssignReceiver(Consumer("b"));
            // The error reply swaps the endpoints, so it goes back to "a" from "b". It keeps
            // correspondence id "c1" and carries the request body.
            var error = request.CreateError();
            Assert.True(error.IsError && error.IsReply);
            Assert.Equal("c1", error.CorrespondenceId);
            Assert.Equal("a", error.Receiver.BusConsumerInstanceId);
            Assert.Equal("b", error.Sender.BusConsumerInstanceId);
            Assert.Contains("status?", error.Body);
        }

        [Fact]
        public void InformationGetsItsOwnIdAndSenderIsAssignedOnce()
        {
            // Messages created without a body are information messages with an empty body, and
            // each gets its own correspondence id.
            var first = RCBusMessage.Create(Type);
            var second = RCBusMessage.Create(Type);
            Assert.True(first.IsInformation);
            Assert.Equal(string.Empty, first.Body);
            Assert.NotEqual(first.CorrespondenceId, second.CorrespondenceId);

            first.AssignSender(Consumer("a"));
            first.AssignSender(Consumer("a"));   // same instance id: allowed
            // A different instance id after a sender is set throws. Information messages also
            // refuse to create a response.
            Assert.Throws<InvalidOperationException>(() => first.AssignSender(Consumer("x")));
            Assert.Throws<NotImplementedException>(() => first.CreateResponse());
        }

        [Fact]
        public void RegistrationGivesTheIdentityOfAConsumer()
        {
            var a = Consumer("id1");
            var sameIdOtherDevice = RCBusConsumerDescriptor.Create("Other", new RCBusRegistrationInfo("id1"), false, "X", "Y");
            // Equality goes by registration id alone. DescribesSameDeviceAs compares the device
            // fields instead, so "id2" on the same device counts as the same device.
            Assert.True(a == sameIdOtherDevice);
            Assert.False(a.DescribesSameDeviceAs(sameIdOtherDevice));
            Assert.True(a.DescribesSameDeviceAs(Consumer("id2")));
            Assert.Throws<ArgumentNullException>(() => Consumer(""));
            Assert.Throws<ArgumentNullException>(() => new RCBusMessageType(" ", 1));
        }
    }
}
