using System;

namespace Agilent.Analytical.UIShared
{
	public struct Pneumatics 
	{
		public bool Valid;
		public GasType gas;				//Current Gas
		public double Pin;				//Input Pressure
		public double Pout;             //Output or Head Pressure
		public double Flow;				//Flow - mL/min - same as Linear Velocity
		public double Velocity;			//Velocity cm/sec
		public double Temperature;		//Temperature - C
		public double time;				//Time - min
		public double Holdup;			//Holdup time min
		/// <summary>
		/// Holdup from column length over 0.6 times the velocity; Abs makes the sign of the
		/// velocity irrelevant, and a zero velocity gives infinity.
		/// </summary>
		public static double HoldupVelocity(double value, double length)
		{
			// For example, length 3000 and value 50 give 3000 / 30 = 100.
			return (length / (Math.Abs(0.6 * value)));
		}
	}//public struct Pneumatics
}
