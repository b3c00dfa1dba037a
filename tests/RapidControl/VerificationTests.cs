/*
 * Reads attributes from contract types and checks them: value units on duration properties, the
 * identification interfaces a field provides, and whether a required-in-context flag matches a
 * verification context.
 */
using System.Reflection;
using Agilent.RapidControl.DatabaseViewRequest;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.QueueContexts;
using Agilent.RapidControl.SequenceInterfaces;
using Agilent.RapidControl.Verification;
using Xunit;

namespace GC.Tests.RapidControl
{
    public class VerificationTests
    {
        [Fact]
        public void AttributesOnTheContractDescribeUnitsAndIdentifications()
        {
            // Duration is declared in seconds, in the SI unit system, with no prefix.
            var duration = typeof(IRCSequenceEntryDuration).GetProperty("Duration").GetCustomAttribute<ValueUnitAttribute>();
            Assert.Equal("s", duration.UnitIdentification.Unit);
            Assert.Equal("SI", duration.UnitIdentification.UnitSystemId);
            Assert.Null(duration.UnitIdentification.UnitPrefixId);
            Assert.NotNull(typeof(RCQueueQueryDurationEstimatesResult).GetProperty("Run").GetCustomAttribute<ValueUnitAttribute>());

            var rt = typeof(DatabaseViewFieldIdentifiers.CompoundTransitions).GetField("RetentionTime").GetCustomAttribute<ProvidesIdentificationAttribute>();
            // RetentionTime provides exactly one identification, the double key identification.
            Assert.Equal(new[] { typeof(IRCKeyIdentificationDouble) }, rt.Identifications);
        }

        [Fact]
        public void RequiredWhenEveryFlagOfTheAttributeIsInTheContext()
        {
            var gc = new IsRequiredAttribute(VerificationContext.GC);
            // A requirement holds when all of its flags are in the context: GC is inside GC | LC,
            // but not inside LC alone.
            Assert.True(gc.IsRequiredInContext(VerificationContext.GC | VerificationContext.LC));
            Assert.False(gc.IsRequiredInContext(VerificationContext.LC));
            // Column (12) holds the Consumable bit (4), not the other way round.
            Assert.True(new IsRequiredAttribute(VerificationContext.Consumable).IsRequiredInContext(VerificationContext.Column));
            // Column (12 = 8 | 4) needs bit 8, and Consumable (4) does not have it, so this is
            // false.
            Assert.False(new IsRequiredAttribute(VerificationContext.Column).IsRequiredInContext(VerificationContext.Consumable));
        }
    }
}
