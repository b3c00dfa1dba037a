/*
 * Produces synthetic peak signals as a function of time: a base step response, a periodically
 * repeating Gaussian peak, a periodically repeating beta-shaped peak, and values read token by
 * token from a text file. Callers construct one generator and call Response repeatedly. The
 * Gaussian and beta forms fold each time onto the nearest peak center, offset plus a whole number
 * of periods. The file form ignores time and advances its read position on every call.
 */
#region Using Directives
using System;
using Agilent.Analytical.GC7890;
#endregion

namespace Agilent.Analytical.GC7890
{
    public class PeakGenerator
    {
        protected double m_amplitude;
        protected double m_period;
        protected double m_offset;

        /// <summary>
        /// Period is checked here because the folding in the subclasses divides by it.
        /// </summary>
        public PeakGenerator(double amplitude, double period, double offset)
        {
            if (period <= 0.0) throw new ArgumentOutOfRangeException("period", period, "PeakGenerator period must be > 0.");
            m_amplitude = amplitude;
            m_period = period;
            m_offset = offset;
        }

        /// <summary>
        /// Leaves all three fields at zero; FileGenerator's public constructor runs this one, so
        /// its amplitude, period and offset arguments are not stored.
        /// </summary>
        protected PeakGenerator() { }

        public virtual double Response(double time)
        {
            // Step response: zero before offset, full amplitude from offset onward, with no
            // repetition.
            return time >= m_offset ? m_amplitude : 0.0;
        }
    }

    public sealed class GaussianGenerator : PeakGenerator
    {
        private double m_variance;

        public GaussianGenerator(double amplitude, double period, double offset, double width)
            : base(amplitude, period, offset)
        {
            if (width <= 0.0) throw new ArgumentOutOfRangeException("width", width, "GaussianGenerator width must be > 0");
            m_variance = width * width;
            // Dividing by sqrt(2π·width²) makes amplitude the area under each peak rather than its
            // height; e.g. amplitude 1, width 0.5 gives a peak height of about 0.798.
            m_amplitude /= Math.Sqrt(2 * Math.PI * m_variance);
        }

        private GaussianGenerator() { }

        private double Gauss(double x)
        {
            return m_amplitude * Math.Exp(-0.5 * x * x / m_variance);
        }

        public override double Response(double time)
        {
            // Folds time onto the nearest center offset + k·period; e.g. offset 1, period 10, time
            // 23: 22/10 = 2.2 rounds to 2, center 21, x = 2.
            double x = time - (m_offset + (m_period) * Math.Round((time - m_offset) / m_period));
            return Gauss(x);
        }
    }

    public sealed class FileGenerator : PeakGenerator
    {
        private string m_dataFile;
        private string m_dataNotification;
        private string m_dataRequest;
        private string[] m_buffer;
        private int m_bufferLoc;
        private System.IO.StreamReader m_dataStream;

        /// <summary>
        /// The first two lines become request and notification text and the third becomes the first
        /// buffer; a missing file leaves the buffer null, so every Response returns 0.
        /// </summary>
        public FileGenerator(double amplitude, double period, double offset, string dataFile)
        {
            m_dataFile = dataFile;

            if (!System.IO.File.Exists(dataFile))
            {
                return;
            }
            m_dataStream = System.IO.File.OpenText(dataFile);
            m_dataRequest = m_dataStream.ReadLine();
            m_dataNotification = m_dataStream.ReadLine();
            LoadBuffer();
        }

        private FileGenerator() { }

        private void LoadBuffer()
        {
            // Starts at 1 so the pre-increment in Response lands on token 2; tokens 0 and 1 of
            // each line are never returned.
            m_bufferLoc = 1;
            m_buffer = null;

            if (m_dataStream.EndOfStream)
            {
                return;
            }
            string line = m_dataStream.ReadLine();
            // An empty line stops reading: the buffer stays null and later Response calls return 0
            // without touching the stream.
            if (line.Length == 0)
            {
                return;
            }
            // Splitting on single spaces turns repeated spaces into empty tokens, which then read
            // as 0.
            m_buffer = line.Split(' ');
            return;
        }

        public override double Response(double time)
        {
            // Time is ignored; each call consumes one token. With a line "a b 1.5 2.0" calls
            // return 1.5, then 2.0, then token 2 of the next line.
            if (m_buffer == null) return 0.0;
            if (++m_bufferLoc >= m_buffer.Length)
            {
                LoadBuffer();
                m_bufferLoc = 2;
                // A reloaded line with fewer than three tokens yields 0, and the next call reloads
                // again.
                if (m_buffer == null || m_bufferLoc >= m_buffer.Length) return 0.0;
            }
            double x;
            // A token that fails to parse leaves x at 0.
            double.TryParse(m_buffer[m_bufferLoc], out x);

            return x;
        }
    }

    public sealed class BetaGenerator : PeakGenerator
    {
        private double a;
        private double b;

        public BetaGenerator(double amplitude, double period, double offset, double shift, double weight)
            : base(amplitude, period, offset)
        {
            if (shift <= 0.0 || shift >= 1.0) throw new ArgumentOutOfRangeException("shift", shift, "BetaGenerator shift must be in (0..1)");
            if (weight <= 1.0) throw new ArgumentOutOfRangeException("weight", weight, "BetaGenerator weight must be > 1");
            a = weight;
            // Places the peak maximum (a−1)/(a+b−2) at x = shift, and b − 1 = (a−1)(1−shift)/shift
            // stays positive; e.g. weight 3, shift 0.25 gives b = 7 and maximum at 2/8 = 0.25.
            b = ((a - 1.0) - shift * (a - 2.0)) / shift;
            // Scales amplitude by B(a,b) = Γ(a)Γ(b)/Γ(a+b), using the approximation below.
            m_amplitude *= Gamma(a) * Gamma(b) / Gamma(a + b);
        }

        private BetaGenerator() { }

        private double Gamma(double x)
        {
            // Stirling's approximation with 1/(12x) and 1/(288x²) correction terms; its error
            // shrinks as x grows.
            return Math.Sqrt(2 * Math.PI) * Math.Pow(x, x - 0.5) / Math.Exp(x) * (1 + (1 / 12.0 + 1 / 288.0 / x) / x);
        }

        private double Beta(double x)
        {
            // Folded x lies within ±period/2, so each peak spans at most one time unit after its
            // center; with period below 2, x never reaches 1 and the tail is cut off.
            if (x <= 0.0 || x >= 1.0) return 0.0;
            return m_amplitude * Math.Pow(x, a - 1) * Math.Pow(1 - x, b - 1);
        }

        public override double Response(double time)
        {
            double x = time - (m_offset + (m_period) * Math.Round((time - m_offset) / m_period));
            return Beta(x);
        }
    }
}
