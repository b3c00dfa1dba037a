/*
 * Checks that driver settings, keyed by file name and instrument serial, persist across instances
 * and can be saved to another file and serial. It also checks that the test signal sums its peak
 * generators and advances its clock as data is drawn.
 */
using System;
using Agilent.Analytical.GC7890;
using Xunit;

namespace GC.Tests.GC7890
{
    public class SettingsAndSignalTests
    {
        [Fact]
        public void DriverSettingsAreSavedAndReadBack()
        {
            // A GUID serial gives each run its own settings, so values saved by earlier runs are
            // not read back.
            string serial = "T" + Guid.NewGuid().ToString("N");
            using (var s = new DriverSettings("Test.xml", serial))
            {
                s.SetValue("Front", 12.5);
                s.SetValue("Name", "Oven A");
                s.SaveSettingsToFile();
            }
            using (var s = new DriverSettings("Test.xml", serial))
            {
                Assert.Equal(12.5, s.GetDouble("Front", 0));
                Assert.Equal("Oven A", s.GetString("Name", null));
                Assert.Equal(7, s.GetInt32("Missing", 7));
                // The stored text "Oven A" is not a number, so GetInt32 returns the default 3.
                Assert.Equal(3, s.GetInt32("Name", 3));
                Assert.True(s.RemoveName("Name"));
                // The second removal returns false because the name is already gone.
                Assert.False(s.RemoveName("Name"));
            }
        }

        [Fact]
        public void UnchangedDriverSettingsAreSavedToANewFile()
        {
            string serial = "T" + Guid.NewGuid().ToString("N");
            using (var s = new DriverSettings("Test.xml", serial))
            {
                s.SetValue("Front", 12.5);
                s.SaveSettingsToFile();
            }
            // Settings that were only loaded and saved still write their values to the new file
            // and serial.
            using (var s = new DriverSettings("Test.xml", serial))
                s.SaveSettingsToFile("Copy.xml", serial + "B");
            using (var s = new DriverSettings("Copy.xml", serial + "B"))
                Assert.Equal(12.5, s.GetDouble("Front", 0));
        }

        [Fact]
        public void TheTestSignalSumsItsPeaksAndAdvancesItsClock()
        {
            TestSignal signal = TestSignal.TestPlot();
            // Drawing 61 points at step 1.0 moves the signal's Time from 0 to 61.
            double[] data = signal.SignalData(61, 1.0);
            Assert.Equal(61.0, signal.Time);
            // The tallest of the three Gaussians sits at 15 minutes.
            Assert.Equal(15, Array.IndexOf(data, Max(data)));
            // 100 / sqrt(8π) is about 19.947, the expected value at index 15.
            Assert.Equal(100.0 / Math.Sqrt(8 * Math.PI), data[15], 3);

            // The added generator contributes 5.0 at time 0. Time is reset because SignalData
            // advanced it.
            signal += new PeakGenerator(5.0, 1.0, 0.0);
            signal.Time = 0;
            Assert.Equal(data[0] + 5.0, signal.SignalData(1, 1.0)[0], 6);
            // The decrement removes the generator added last, which brings the value at time 0
            // back to data[0].
            signal--;
            signal.Time = 0;
            Assert.Equal(data[0], signal.SignalData(1, 1.0)[0], 6);
            Assert.Throws<ArgumentOutOfRangeException>(() => new GaussianGenerator(1, 10, 0, 0));
        }

        /// <summary>
        /// Starting from double.MinValue lets any finite value, negative ones included, replace it.
        /// </summary>
        private static double Max(double[] d) { double m = double.MinValue; foreach (double x in d) m = Math.Max(m, x); return m; }
    }
}
