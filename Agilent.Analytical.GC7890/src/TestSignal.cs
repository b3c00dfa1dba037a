/*
 * Builds a synthetic signal by summing the responses of a set of PeakGenerator objects at evenly
 * spaced times. A running time cursor lets successive SignalData calls continue where the last one
 * ended. Instances come from TestPlot (three Gaussians) or FilePlot (one FileGenerator). The + and
 * -- operators then add or drop the most recently added generator in place.
 */
using System;
using System.Collections.ObjectModel;

namespace Agilent.Analytical.GC7890
{
	public class TestSignal
	{
		/// <summary>
		/// Generators whose responses are summed; order matters only because -- removes the last
		/// one added.
		/// </summary>
		private Collection<PeakGenerator> m_peaks;
		/// <summary>
		/// Start time of the next SignalData block, advanced by each call.
		/// </summary>
		private double         m_time;

		private TestSignal()
		{
			m_peaks = new Collection<PeakGenerator>();
			m_time  = 0;
		}

		/// <summary>
		/// Copies each generator into the collection; the array itself is not kept.
		/// </summary>
		private TestSignal(PeakGenerator[] pgs) : this()
		{
			foreach(PeakGenerator pg in pgs)
			{
				m_peaks.Add(pg);
			}
		}

		public double Time
		{
			get
			{
				return m_time;
			}

			set
			{   
				m_time = value;
			}
		}

		public static TestSignal TestPlot()
		{   
			return  new TestSignal(new PeakGenerator[]{new GaussianGenerator( 100.0,  45.0, 15.0,  2.0),
				                                            new GaussianGenerator(  10.0,  45.0, 30.0,  2.0),
				                                            new GaussianGenerator(   1.0,  45.0, 45.0,  2.0)});
		}

		public static TestSignal FilePlot(String dataFile)
		{
			return  new TestSignal(new PeakGenerator[]{new FileGenerator(0.0, 0.0, 0.0, dataFile)});
		}

		//Syntactic sugar
		public static TestSignal operator +(TestSignal ts, PeakGenerator pg)
		{
			// Mutates and returns the same instance, so every reference to ts sees the added
			// generator.
			ts.m_peaks.Add(pg);
			return ts;
		}

		public static TestSignal operator --(TestSignal ts)
		{
			// An empty collection is left unchanged rather than throwing.
			if (ts.m_peaks.Count > 0)
				ts.m_peaks.RemoveAt(ts.m_peaks.Count-1);
			return ts;
		}

		/// <summary>
		/// Sample i is taken at m_time + i*deltaTime; e.g. from time 0, 121 points at 1.0 cover
		/// 0..120 and leave the cursor at 121. With no generators every sample is 0.
		/// </summary>
		public Double[] SignalData(int numberPoints, double deltaTime)
		{
			Double[] result = new Double[numberPoints];

			for(int index = 0; index < numberPoints; index++)
			{
				double time = m_time + index*deltaTime;
				foreach(PeakGenerator pg in m_peaks)
				{
					result[index] += pg.Response(time);
				}
			}
			m_time += numberPoints*deltaTime;
			return result;
		}

		public static void TestIt()
		{
			TestSignal signal = TestPlot();

			signal += new PeakGenerator (                  0.0, 1.0,   0.0);
			signal += new BetaGenerator ( 100.0, 0.75, 0.37500, 0.2, 2 );

			// These two decrements remove the BetaGenerator and plain PeakGenerator just added,
			// leaving the three Gaussians.
			signal--;
			signal--;

			Console.WriteLine("Current time of signal = {0}", signal.Time.ToString());
			Double[] z = signal.SignalData(121, 1.0);
			for (short i = 0; i < z.Length; i++)
			{
				Console.WriteLine("{0},{1}", i.ToString(), z[i]);
			}

			Console.WriteLine("Current time of signal = {0}", signal.Time.ToString());
			// Moving the cursor makes the next block start at 300 instead of 121.
			signal.Time = 300.0;
			Console.WriteLine("Current time of signal = {0}", signal.Time.ToString());

			z = signal.SignalData(121, 1.0);
			for (short i = 0; i < z.Length; i++)
			{
				Console.WriteLine("{0},{1}", i.ToString(), z[i]);
			}

			Console.WriteLine("Current time of signal = {0}", signal.Time.ToString());
			Console.ReadLine();

			Collection<PeakGenerator> peaks = new Collection<PeakGenerator>();

			peaks.Add (new PeakGenerator (                  0.0, 1.0,   0.0));
			peaks.Add (new BetaGenerator ( 100.0, 0.75, 0.37500, 0.2, 2 ));
			peaks.Add (new GaussianGenerator( 100.0,  45.0, 15.0,  2.0));
			peaks.Add (new GaussianGenerator(  10.0,  45.0, 30.0,  2.0));
			peaks.Add (new GaussianGenerator(   1.0,  45.0, 45.0,  2.0));

			for(double time = 0.0; time <= 120.0; time += 1.0)
			{
				Console.WriteLine(time.ToString() + "," + Evaluate(peaks, time).ToString());
			}

			Console.ReadLine();

			signal = FilePlot(@"D:\CCSnaps\Ohana\LFS_Drivers\parts\78SeriesGC\Shared\Utility\111251-12341.log");
			z = signal.SignalData(121, 1.0);
			for (short i = 0; i < z.Length; i++)
			{
				Console.WriteLine("{0},{1}", i.ToString(), z[i]);
			}

			Console.ReadLine();
		}

		/// <summary>
		/// Gives the same sum as one SignalData sample, but with no time cursor to advance.
		/// </summary>
		private static double Evaluate(Collection<PeakGenerator> peaks, double t)
		{
			double result = 0.0;
			foreach(PeakGenerator pg in peaks)
			{
				result += pg.Response(t);
			}
			return result;
		}
	}
}
