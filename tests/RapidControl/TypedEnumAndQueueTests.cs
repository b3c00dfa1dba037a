/*
 * Checks the registries of queue context and query types, key-based equality of keyed enums, and
 * queue data that is indexed by job id and container id. Lookups go from a result or context type
 * to its registered descriptor, and an unregistered type throws.
 */
using System;
using System.Collections.Generic;
using Agilent.RapidControl.QueueContexts;
using Agilent.RapidControl.SequenceInterfaces;
using Agilent.RapidControl.Utility;
using Xunit;

namespace GC.Tests.RapidControl
{
    public class TypedEnumAndQueueTests
    {
        /// <summary>
        /// A query result type that was never registered, so looking it up must throw
        /// InvalidOperationException.
        /// </summary>
        class OtherResult : RCQueueQueryResult
        {
            public OtherResult() : base("q", new RCJob[0]) { }
        }

        /// <summary>
        /// A minimal keyed enum used to test equality by key.
        /// </summary>
        sealed class Color : KeyedEnum<Color>
        {
            public Color(string key) : base(key) { }
        }

        [Fact]
        public void QueueContextAndQueryTypesAreFoundByTheirType()
        {
            // There are exactly three registered context types.
            Assert.Equal(3, RCQueueContextTypes.All.Length);
            Assert.Same(RCQueueContextTypes.ViewContext, RCQueueContextTypes.Get<RCQueueViewContext>());
            Assert.Same(RCQueueContextTypes.ExecutionContext, RCQueueContextTypes.Get<RCQueueExecutionContext>());
            var validation = RCQueueQueryTypes.Get<RCQueueQueryJobValidationResult>();
            Assert.Same(RCQueueQueryTypes.JobValidation, validation);
            Assert.Equal(typeof(RCQueueQueryJobValidationResult), validation.Type);
            // The key of a query type is the simple name of its result type.
            Assert.Equal(nameof(RCQueueQueryJobValidationResult), validation.Key);
            // The generic argument object makes the two descriptors compare as plain objects.
            Assert.NotEqual<object>(RCQueueQueryTypes.JobValidation, RCQueueQueryTypes.DurationEstimates);
            Assert.Throws<InvalidOperationException>(() => RCQueueQueryTypes.Get<OtherResult>());
        }

        [Fact]
        public void KeyedEnumsCompareByKey()
        {
            Assert.True(new Color("red") == new Color("red"));
            Assert.True(new Color("red").Equals(new Color("red")));
            Assert.False(new Color("red") == new Color("blue"));
            // Comparing with null returns false without throwing. An empty key is rejected in the
            // constructor.
            Assert.False(new Color("red") == null);
            Assert.Throws<ArgumentException>(() => new Color(""));
        }

        [Fact]
        public void QueueDataIsKeyedByJobAndContainerIds()
        {
            var j1 = new RCJob("J1", "S", null);
            var j2 = new RCJob("J2", "S", null);
            var status = new RCQueueStatusContextData("ctx", new[]
            {
                new KeyValuePair<RCJob, EJobStatus>(j1, EJobStatus.Running),
                new KeyValuePair<RCJob, EJobStatus>(j2, EJobStatus.Idle),
            });
            // Statuses are looked up by job id, so "J1" finds the running job.
            Assert.Equal(EJobStatus.Running, status.JobStatuses["J1"].JobStatus);
            // Two entries with job id "J1" throw, even though the other job fields differ.
            Assert.Throws<ArgumentException>(() => new RCQueueStatusContextData("ctx", new[]
            {
                new KeyValuePair<RCJob, EJobStatus>(j1, EJobStatus.Running),
                new KeyValuePair<RCJob, EJobStatus>(new RCJob("J1", null, null), EJobStatus.Idle),
            }));

            // Both jobs point at container "S", and the container description is keyed by that id.
            var queue = new RCJobQueue(new[] { j1, j2 }, new[] { new RCJobContainerSequenceDescription("S", "u", "p", "seq") });
            var data = new RCQueueJobContextData("ctx", queue);
            Assert.Equal("seq", ((RCJobContainerSequenceDescription)data.JobContainerDescriptionDictionary["S"]).SequenceName);
            // Job id references follow the order of the job list.
            Assert.Equal(new[] { "J1", "J2" }, new RCQueueQueryJobValidationResult("ctx", default(EJobValidationResultType), "d", "d", queue.JobList).JobIdReferences);
        }
    }
}
