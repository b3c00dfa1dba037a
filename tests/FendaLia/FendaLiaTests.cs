/*
 * Checks the argument guard helpers and the designer resource classes. Each fact calls static
 * members directly, with no shared state or order. A passing value comes back unchanged, and a
 * failing one raises an argument exception whose ParamName is the name passed in.
 */
using System;
using Agilent.OpenLab.Framework.Common.Utilities;
using Xunit;

namespace GC.Tests.FendaLia
{
    // Only ParamValidator and the resource classes load under Mono: the view models, the button
    // contexts and the workflow phase statuses hold fields of WPF types (PresentationCore/Framework).
    public class FendaLiaTests
    {
        [Fact]
        public void BoundsAreStrictOrInclusiveAndNameTheParameterAndTheBound()
        {
            // Here 6 > 5 passes and returns 6. With 5 > 5 the bound itself fails, because the
            // check is strict, and the message is expected to contain the bound 5.
            Assert.Equal(6, ParamValidator.CheckGreaterThan(6, 5, "flow"));
            var ex = Assert.Throws<ArgumentOutOfRangeException>(() => ParamValidator.CheckGreaterThan(5, 5, "flow"));
            Assert.Equal("flow", ex.ParamName);
            Assert.Contains("5", ex.Message);
            // The inclusive variants accept the bound: 5 ≥ 5 returns 5, while 4 falls one below
            // and throws.
            Assert.Equal(5, ParamValidator.CheckEqualOrGreaterThan(5, 5, "flow"));
            Assert.Throws<ArgumentOutOfRangeException>(() => ParamValidator.CheckEqualOrGreaterThan(4, 5, "flow"));

            Assert.Throws<ArgumentOutOfRangeException>(() => ParamValidator.CheckLessThan(10, 10, "temp"));
            Assert.Equal(10, ParamValidator.CheckEqualOrLessThan(10, 10, "temp"));
            ex = Assert.Throws<ArgumentOutOfRangeException>(() => ParamValidator.CheckEqualOrLessThan(11, 10, "temp"));
            Assert.Equal("temp", ex.ParamName);
        }

        [Fact]
        public void NullEmptyTypeAndIdentityChecks()
        {
            Assert.Equal("p", Assert.Throws<ArgumentNullException>(() => ParamValidator.CheckNotNull<string>(null, "p")).ParamName);
            Assert.Throws<ArgumentNullException>(() => ParamValidator.CheckNotNullOrEmpty(null, "p"));
            Assert.Equal("p", Assert.Throws<ArgumentException>(() => ParamValidator.CheckNotNullOrEmpty("", "p")).ParamName);
            // Only null and "" are refused; a single space counts as non-empty and is returned as
            // it is.
            Assert.Equal(" ", ParamValidator.CheckNotNullOrEmpty(" ", "p"));

            object text = "abc";
            Assert.Same(text, ParamValidator.CheckNotNullAndOfType<string>(text, "o"));
            Assert.Throws<ArgumentNullException>(() => ParamValidator.CheckNotNullAndOfType<string>(null, "o"));
            // A wrong type gives ArgumentException, whose message names both the wanted type and
            // the actual one.
            var ex = Assert.Throws<ArgumentException>(() => ParamValidator.CheckNotNullAndOfType<string>(42, "o"));
            Assert.Contains("System.String", ex.Message);
            Assert.Contains("System.Int32", ex.Message);

            var a = new Version(1, 0);
            // CheckSame compares references, so an equal but separate Version is refused.
            Assert.Same(a, ParamValidator.CheckSame(a, a));
            Assert.Throws<ArgumentException>(() => ParamValidator.CheckSame(a, new Version(1, 0)));
        }

        [Fact]
        public void DesignerResourceClassesFindTheirResources()
        {
            // The error text is expected to be a format string with a {0} slot.
            Assert.Contains("{0}", global::FendaLia.UI.Windows.Properties.Resources.MessageBoxError);
            Assert.Equal("OK", global::FendaLia.UI.Windows.Properties.Resources.OKButtonText);
            Assert.False(string.IsNullOrEmpty(global::FendaLia.UI.Common.Resources.ValueMustBe));
        }
    }
}
