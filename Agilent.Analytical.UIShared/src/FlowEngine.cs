using System;

namespace Agilent.Analytical.UIShared {
	/// <summary>
	/// Calculations for Column flows.
	/// </summary>
	public class FlowEngine {

		/// <summary></summary>
		protected FlowEngine() {
		}

		/// <summary>
		/// Signature for methods that can compute the viscosity given temperature and gas
		/// </summary>
		/// <param name="temperature"></param>
		/// <param name="gasType"></param>
		/// <returns></returns>
		public delegate double ViscosityCorrelation(double temperature, GasType gasType);
		/// <summary>
		/// Signature for pressure based functions used by the secant iterations
		/// </summary>
		private delegate double PFUNCTION<T>(double pIn, double pOut, T parms);
		/// <summary>
		/// Constant specific for emphasizing conversions to ml in some calculations
		/// </summary>
		private const double TO_ML = 0.001;
		/// <summary>
		/// Constant specific for emphasizing conversions to mole in some calculations
		/// </summary>
		private const double FLOWUNITS = 60000000000000d;
		/// <summary>
		/// Constant specific for emphasizing conversions to cm/min in some calculations
		/// </summary>
		private const double VELUNITS = 100000000;
		/// <summary>
		/// Constant specific for emphasizing conversions to min in some calculations
		/// </summary>
		private const double TIMEUNITS = 60000000;
		/// <summary>
		/// Constant specific for emphasizing conversions to cm in some calculations
		/// </summary>
		private const double TO_CM = 0.0001;
		/// <summary>
		/// Constant specific for emphasizing conversions to meters in some calculations
		/// </summary>
		private const double TO_M = 0.01;
		/// <summary>
		/// Constant specific for emphasizing conversions to seconds in some calculations
		/// </summary>
		private const double TO_SEC = 60;
		/// <summary>
		/// T Kelvin (0°C in K)
		/// </summary>
		public static readonly double TK = 273.15;
		/// <summary>
		/// T Normal STP (25°C in K)
		/// </summary>
		public static readonly double TNTP = 25 + TK;
		/// <summary>
		/// P normal STP
		/// </summary>
		public static readonly double PNTP = 1.01325E6;
		/// <summary>
		/// Maximum number of viscosity evaluations allowed to get an answer
		/// </summary>
		private const int ITERMAX = 20;
		/// <summary>
		/// Fraction kind of thing
		/// </summary>
		private const double TOLERANCE = 0;
		/// <summary>
		/// Minimum length for an open, coated column to be considered (in m)
		/// </summary>
		private const double MIN_COLUMN_LENGTH = 1E-3;


		/// <summary>
		/// current default viscosity implementation
		/// </summary>
		public static ViscosityCorrelation Viscosity = new ViscosityCorrelation(IQViscosity);
		/// <summary>
		/// Must stay consistent with the Viscosity delegate. Only the property setter updates both
		/// together.
		/// </summary>
		private static ViscositySelections m_viscositySelection = ViscositySelections.IQ;
		/// <summary>
		/// Viscosity Implementations
		/// </summary>
		public enum ViscositySelections {
			/// <summary></summary>
			IQ,
			/// <summary></summary>
			IQOHANA,
			/// <summary></summary>
			OHANA
		}

		/// <summary>
		/// Column operating parameters: temperature, length, diameter, film thickness and gas
		/// </summary>
		public struct COPP {
			/// <summary>temperature celsius</summary>
			public double T;
			/// <summary>length</summary>
			public double L;
			/// <summary>diameter</summary>
			public double D;
			/// <summary>film thickness</summary>
			public double t;
			/// <summary>gas</summary>
			public GasType gas;

			/// <summary></summary>
			public COPP(double temperature, double length, double diameter, double filmThickness, GasType gas) {
				// T is in Celsius. Every calculation adds TK itself.
				T = temperature;
				L = length;
				D = diameter;
				t = filmThickness;
				this.gas = gas;
			}
		}

		/// <summary>
		/// Column operating conditions: column parameters plus inlet and outlet pressures
		/// </summary>
		public struct COPCON {
			/// <summary>column parameters</summary>
			public COPP c;
			/// <summary>pressure gage in</summary>
			public double Pin;
			/// <summary>pressure gage out</summary>
			public double Pout;

			/// <summary></summary>
			public override string ToString() {
				return string.Format("in: {0}; out: {1}; {2} @ {3}; {4} x {5} x {6}",
					Units.RawToFormat(Pin, UnitsTypes.Pressure, true, null),
					Units.RawToFormat(Pout, UnitsTypes.Pressure, true, null),
					c.gas,
					Units.RawToFormat(c.T, UnitsTypes.Temperature, true, null),
					Units.RawToFormat(c.L, UnitsTypes.LongLengths, true, null),
					Units.RawToFormat(c.D, UnitsTypes.ShortLengths, true, null),
					Units.RawToFormat(c.t, UnitsTypes.ShortLengths, true, null));
			}
		}

		/// <summary>
		/// Column parameters together with their flow coefficient
		/// </summary>
		private struct HoldupParms {
			public COPP columnOps;
			public double fco;
		}

		/// <summary>
		/// Users should specify this. Default is IQ type viscosity
		/// </summary>
		public static ViscositySelections ViscositySelection {
			get {
				return m_viscositySelection;
			}
			// Replacing the static delegate changes the viscosity, and so every flow, velocity and
			// pressure result, for all callers in the process.
			set {
				m_viscositySelection = value;
				switch (m_viscositySelection) {
				case ViscositySelections.IQ:
					Viscosity = new ViscosityCorrelation(FlowEngine.IQViscosity);
					break;
				case ViscositySelections.IQOHANA:
					Viscosity = new ViscosityCorrelation(FlowEngine.OHIQViscosity);
					break;
				case ViscositySelections.OHANA:
					Viscosity = new ViscosityCorrelation(FlowEngine.OHViscosity);
					break;
				}
			}
		}

		#region Peak Statistics

		/// <summary>
		/// Diffusivity of helium at 25C is 0.740 for P0 1 atm, P1 0atm; linear extrapolation to P0=0
		/// ==> .212207
		/// </summary>
		private static readonly double BaseDiffHe = 0.212207;
		/// <summary>
		/// Base diffusion coefficients for helium, hydrogen, and other carriers.
		/// To be modified by carrier modifiers.
		/// </summary>
		private static double[] BaseDiffusivity = new double[] {
			BaseDiffHe, BaseDiffHe*1.25, BaseDiffHe*0.3125 };
		/// <summary>
		/// Temperature exponent as measured.
		/// </summary>
		private static readonly double texp = 0.5;

		/// <summary>
		/// Given the Temperature in Celsius and a gas, find the normalized (@101325 Pa??)Diffusion Coefficient
		/// </summary>
		/// <param name="T">Temperture celsius</param>
		/// <param name="gas">Gas</param>
		/// <returns></returns>
		public static double Diffusivity(double T, GasType gas) {

			// He, H2 and every other gas map to base indices 0, 1 and 2 respectively.
			double flow;

			switch (gas) {
				case GasType.He:
					flow = BaseDiffusivity[0];
					break;
				case GasType.H2:
					flow = BaseDiffusivity[1];
					break;
				default:
					flow = BaseDiffusivity[2];
					break;
			}

			// The base value holds at 25 °C and is scaled by sqrt(TNTP/T). For example, helium at
			// 25 °C returns 0.212207.
			return flow * Math.Sqrt(TNTP/(T+TK));
		}

		/// <summary>
		/// Given a set of column/flow parameters, find the theoretical peak width
		/// </summary>
		/// <param name="pneum">pneumatic condition imposed by GCPresets</param>
		/// <param name="L">Column length in meters</param>
		/// <param name="D">Column diameter in meters</param>
		/// <param name="t">Column film thickness in meters</param>
		/// <returns>Peak width in seconds</returns>
		public static double CalculatePeakWidth(Pneumatics pneum, double L, double D, double t) {
			// Temperature and gas come from the pneumatic state, while the geometry comes from the
			// arguments.
			double diffusivity = Diffusivity(pneum.Temperature, pneum.gas);
			// Diffusivity and length are scaled by flow here. Zero flow makes this infinite.
			double half_diffusivity_over_flow = 6000 * diffusivity * L / pneum.Flow;
			double open_tubular = 4.71238898038469 * (D - 2 * t) / L;

			// return period in seconds
			return TO_SEC * pneum.Holdup * Math.Sqrt(open_tubular * open_tubular * half_diffusivity_over_flow + .5625 / half_diffusivity_over_flow);
		}
		#endregion
		#region viscosity
		/// <summary>
		/// temporary container containing the correlation coefficients.
		/// </summary>
		private struct IQVISCOSITY {

			public IQVISCOSITY(double n, double r, GasType g) {
				this.n = n;
				this.r = r;
				this.gas = g;
			}
			public double n;//exponent
			public double r;//base multiplier
			public GasType gas;//gas
		}
		/// <summary>
		/// List of implementations of IQ viscosity calculation, given gas type.
		/// </summary>
		private static IQVISCOSITY[] vis = {
			new IQVISCOSITY(.680, 4.0426316, GasType.He),
			new IQVISCOSITY(.682, 1.8126488, GasType.H2),
			new IQVISCOSITY(.702, 3.2622356, GasType.N2),
			new IQVISCOSITY(.780, 2.640956,GasType.Ar),
			new IQVISCOSITY(.820, 2.0644239,GasType.ArMe),
			new IQVISCOSITY(.740, 2.646415, GasType.Air),
			new IQVISCOSITY(.739, 3.016918, GasType.O2),
			new IQVISCOSITY(.700, 3.387568, GasType.Unknown) //Unknown is being used for non standard gases
		};
		/// <summary>
		/// Viscosity calculation for gas type based upon the IQ correlation
		/// </summary>
		/// <param name="T">Temperature in Celsius</param>
		/// <param name="gas">Type of gas</param>
		/// <returns>Viscosity</returns>
		private static double IQViscosity(double T, GasType gas) {
			for (int i = 0; i < vis.Length; i++) {
				if (vis[i].gas == gas) {
					// This is a power law r*T^n with T in kelvin.
					return vis[i].r * Math.Pow(T + TK, vis[i].n); //use T in K
				}
			}
			// A gas missing from the table gets zero viscosity, and callers then divide by it.
			return 0;
		}

		/// <summary>
		/// Polynomial viscosity correlation for the given gas.
		/// </summary>
		/// <param name="oven_temp">The oven temp.</param>
		/// <param name="gas">The gas type.</param>
		/// <returns></returns>
		private static double OHIQViscosity(double oven_temp, GasType gas) {
			// The polynomial is evaluated in Horner form with T in kelvin.
			double T = oven_temp + TK;  // Convert temperature from C to K.
			double r = 0.0;	// Result.

			switch (gas) {
				case GasType.He:
					r = 3.122773E-5
						+ T * (6.895108E-7
						+ T * (-6.20924E-10
						+ T * (5.580602E-13
						+ T * -2.219618E-16)));
					break;
				case GasType.H2:
					r = 1.404125E-5
						+ T * (3.129024E-7
						+ T * (-2.804438E-10
						+ T * (2.518884E-13
						+ T * -1.001603E-16)));
					break;
				case GasType.N2:
				// Gases not listed, including UNKNOWN, fall to the N2 coefficients.
				default:
					r = 2.588612E-5
						+ T * (6.3369E-7
						+ T * (-5.404845E-10
						+ T * (4.822846E-13
						+ T * -1.912865E-16)));
					break;
				// Ar and ArMe share one polynomial here, unlike in the IQ table.
				case GasType.Ar:
				case GasType.ArMe:
					r = 2.183599E-5
						+ T * (8.048255E-7
						+ T * (-5.393655E-10
						+ T * (4.684067E-13
						+ T * -1.838751E-16)));
					break;
				case GasType.Air:
					r = 2.168611E-5
						+ T * (6.41521E-7
						+ T * (-4.918736E-10
						+ T * (4.332895E-13
						+ T * -1.710053E-16)));
					break;
				case GasType.O2:
					r = 2.478453E-5
						+ T * (7.293791E-7
						+ T * (-5.609402E-10
						+ T * (4.943015E-13
						+ T * -1.951106E-16)));
					break;
			}
			// Scaling by 1e6 puts the polynomial result on the same scale as the IQ correlation.
			return r * 1.0e6;
		}

		/// <summary>
		/// Polynomial viscosity correlation for the given gas.
		/// </summary>
		/// <param name="oven_temp">The oven temp.</param>
		/// <param name="gas">The gas type.</param>
		/// <returns></returns>
		private static double OHViscosity(double oven_temp, GasType gas) {
			double T = oven_temp + TK;  // Convert temperature from C to K.
			double r = 0.0;	// Result.

			switch (gas) {
				case GasType.He:
					r = 2.5723489059520963E-05
					    + T * (7.30341982014809E-07
					    + T * (-6.56569053901494E-10
					    + T * (5.489286117799873E-13
					    + T * -2.0240391822082316E-16)));
					break;
				case GasType.H2:
					r = 1.3937204032820325E-05
					    + T * (3.2252259097855755E-07
					    + T * (-3.325875846461589E-10
					    + T * (3.762557284524676E-13
					    + T * -1.8584137299685522E-16)));
					break;
				case GasType.N2:
				default:
					r = -3.5165109905155415E-06
					    + T * (7.992521702958747E-07
					    + T * (-8.124808965749066E-10
					    + T * (6.405764846822611E-13
					    + T * -2.2501984861039704E-16)));
					break;
				case GasType.Ar:
				case GasType.ArMe:
					r = -1.217145332096918E-05
					    + T * (1.0220510935766014E-06
					    + T * (-9.255370323809955E-10
					    + T * (6.540451149322363E-13
					    + T * -2.0385282513495804E-16)));
					break;
				case GasType.Air:
					r = 6.225106626092245E-06
					    + T * (7.08887779783842E-07
					    + T * (-3.8937410583751433E-10
					    + T * (-7.981302306494753E-15
					    + T * 1.2447488093425412E-16)));
					break;
				case GasType.O2:
					r = -1.0253922444561128E-05
					    + T * (9.570262024143351E-07
					    + T * (-9.904440602431349E-10
					    + T * (8.074295601547045E-13
					    + T * -2.9365211894688175E-16)));
					break;
			}
			return r * 1.0e6;
		}
		#endregion
		#region Column Property calc

		/// <summary>
		/// Computation of some pressure thing. Supposedly measurable correcting factor.
		/// </summary>
		/// <param name="PGin">inlet pressure in Pa (gage)</param>
		/// <param name="PGout">outlet pressure in Pa (gage)</param>
		/// <param name="Pamb">ambient pressure in Pa</param>
		/// <returns>well... pressure in Pa</returns>
		public static double jdp(double PGin,double PGout, double Pamb) {

			//If outlet pressure is set to -1 psig, FP will use Pambient for the pressure calculation.
			//This is the way to set a vacuum condition.
			if (PGout < 0) {
				// Under vacuum the outlet is taken as zero absolute pressure, so r = 0 and the
				// result is PGin + Pamb.
				PGout = -Pamb;
			}

			// r is the outlet-to-inlet ratio of absolute pressures. For example, inlet at 2 atm
			// and outlet at 1 atm give r = 0.5 and a factor of 1 + 0.5/1.75, about 1.286.
			double r = (PGout + Pamb)/(PGin + Pamb);
			return (1 + (r/(1 + r + r*r))) * (PGin - PGout);
		}
		/// <summary>
		/// Compute velocity of flow through column given pressures, temp, and column dimensions (cm/min)
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature cellsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>velocity</returns>
		public static double ColumnVelocity(double PGin, double PGout, double T, double L, double D, double t, GasType gas) {
			// Columns shorter than 1 mm report zero instead of dividing by a near-zero length.
			if (L < MIN_COLUMN_LENGTH) {
				return 0;
			}
			double Pin = PNTP + PGin;
			double Pout = PNTP + PGout;
			// r is always at most 1, whichever end is higher. The sign of the velocity follows Pin
			// - Pout below.
			double r = Pin < Pout ? Pin / Pout : Pout / Pin;
			double factor;
			// factor = (1 + 2r + r^2)/(1 + r + r^2). For r = 0.5 this is 2.25/1.75, about 1.286.
			double temp = (1 + r * (1 + r));
			factor = (temp + r) / temp;
			double DmTm = D - (t + t);      // inner diameter
			//IQ Implementation: Having T > D causes Inner D to go negative
			if (DmTm < 0) {
				// A film thicker than half the diameter yields zero velocity instead of a negative
				// bore.
				DmTm = 0;
			}

			// Velocity scales with the pressure difference and with the square of the inner
			// diameter, and inversely with length and viscosity.
			return 2.34375E6 * (Pin - Pout) * (DmTm * DmTm) * factor / L / Viscosity(T, gas);//this computation has some factors in it to deal with the different magnitudes of P,L,eta
		}
		/// <summary>
		/// Compute Velocity in a pack-ed column, given the length and the holdup time
		/// </summary>
		/// <param name="L">length</param>
		/// <param name="holdup">holdup in seconds</param>
		/// <returns>velocity in cm/min</returns>
		public static double ColumnVelocity(double L, double holdup) {
			// A zero holdup reports infinite velocity instead of dividing by zero.
			if (holdup == 0) {//sanity
				return double.PositiveInfinity;
			}
			// This is the inverse of HoldupTime: v = L/(0.6*h), where 0.6 = TO_M*TO_SEC.
			return L / TO_M / holdup / TO_SEC;
		}
		/// <summary>
		/// Compute velocity given pressures, temp, and a set of column parameters
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="lpcopp">column parameters, i.e. length, diameter, film thickness, temp, gas</param>
		/// <returns>velocity</returns>
		public static double ColumnVelocity(double PGin, double PGout, COPP lpcopp) {
			return ColumnVelocity(PGin, PGout, lpcopp.T, lpcopp.L, lpcopp.D, lpcopp.t, lpcopp.gas);
		}
		/// <summary>
		/// Compute the holdup time of a column given pressures, temp, column dimensions and gas
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>holdup</returns>
		public static double ColumnHoldup(double PGin, double PGout, double T, double L, double D, double t, GasType gas) {
			double velocity = Math.Abs(ColumnVelocity(PGin, PGout, T, L, D, t, gas));
			// 0.6 = TO_M*TO_SEC, so this matches HoldupTime(velocity, L).
			velocity *= 0.6;
			// Zero velocity gives zero holdup here, whereas HoldupTime gives infinity.
			return velocity == 0 ? 0 : L / velocity;
		}
		/// <summary>
		/// Compute a flow given pressures, temperature, and a column of some Film thickness
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>gac</returns>
		public static double ColumnFlow(double PGin, double PGout, double T, double L, double D, double t, GasType gas) {
			if (L < MIN_COLUMN_LENGTH) {
				return 0;
			}
			double Pin = PNTP + PGin;
			double Pout = PNTP + PGout;
			double DmTm = D - (t + t); // inner diameter
			//IQ Implementation: Having T > D causes Inner D to go negative
			if (DmTm < 0) {
				DmTm = 0;
			}
			// Flow scales with the fourth power of the inner diameter and with Pin^2 - Pout^2, the
			// compressible-flow form.
			double r = DmTm * DmTm; //squared
			r *= r; //to 4th.

			// This equals FCO(gas, copp)*(Pin^2 - Pout^2). ColumnFlow returns 0 below the minimum
			// length, whereas FCO throws on invalid geometry.
			return 7.363107781851078e+11 * (TNTP / PNTP) * (Pin*Pin-Pout*Pout)*r/L/(T+TK)/Viscosity(T,gas);
		}
		/// <summary>
		/// Compute the flow given pressures, temperature, and a set of column parameters
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="copp">column parameters, i.e. length, diameter, film thickness, temp, gas</param>
		/// <returns>gac</returns>
		public static double ColumnFlow(double PGin, double PGout, COPP copp) {
			return ColumnFlow(PGin, PGout, copp.T, copp.L, copp.D, copp.t, copp.gas);
		}
		/// <summary>
		/// Another statement of function for column flow, given pin, pout, celsius, column params, gas
		/// </summary>
		/// <param name="temp">temperature in celsius</param>
		/// <param name="parms">pressures and column parameters</param>
		/// <returns>gac</returns>
		private static double TemperatureFlowFunc(double temp, COPCON parms) {
			return ColumnFlow(parms.Pin, parms.Pout, temp, parms.c.L, parms.c.D, parms.c.t, parms.c.gas);
		}
		/// <summary>
		/// Find the column temperature giving the requested flow for the pressures, column params and gas.
		/// </summary>
		/// <param name="pin">pressure gage in</param>
		/// <param name="pGout">pressure gage out</param>
		/// <param name="flow">flow</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <param name="tMin">Minimum celsius</param>
		/// <param name="tMax">Maximum celsius</param>
		/// <returns>celsius</returns>
		public static double ColumnTemperature(double pin, double pGout, double flow, double L, double D, double t, GasType gas,
			 double tMin = -40, double tMax = 500) {
			COPCON copcon = new COPCON {
				Pin = pin, Pout = pGout, c = new COPP { D = D, L = L, t = t, gas = gas }
			};
			double retval = 0;
			// The secant starts from 400 °C and from retval = 0 °C. Any converged temperature
			// outside [tMin, tMax] is still reported as NaN.
			if (Iterate(TemperatureFlowFunc, flow, ref retval, 400, copcon) && QPInfo.IsBetween(retval, tMin, tMax)) {
				return retval;
			}
			return double.NaN;
		}

		/// <summary>
		/// Compute outlet velocity from constituents (if end is open)
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>velocity in cm/min</returns>
		public static double OutletVelocity(double PGin, double PGout, double T, double L, double D, double t, GasType gas) {
			double flow = ColumnFlow(PGin, PGout, T, L, D, t, gas);
			// With reversed flow, gas leaves at the inlet end, so that end's pressure is used as
			// the exit pressure.
			double pgOut = flow >= 0 ?	PGout : PGin;
			return OutletVelocity(flow, D, t, pgOut, T);
		}
		/// <summary>
		/// Compute outlet velocity from parameters (if end is open)
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="copp">column parameters, i.e. length, diameter, film thickness, temp, gas</param>
		/// <returns>velocity in cm/min</returns>
		public static double OutletVelocity(double PGin, double PGout, COPP copp) {
			double flow = ColumnFlow(PGin, PGout, copp.T, copp.L, copp.D, copp.t, copp.gas);
			double pgOut = flow >= 0 ? PGout : PGin;
			return OutletVelocity(flow, copp.D, copp.t, pgOut, copp.T);
		}

		/// <summary>
		/// Compute outlet velocity from constituents (if end is open)
		/// </summary>
		/// <param name="ops">pressure gage in-> pin, out -> pout, temperature celsius, length, diameter, film thickness, gas</param>
		/// <returns>velocity in cm/min</returns>
		public static double OutletVelocity(COPCON ops) {
			return OutletVelocity(ops.Pin, ops.Pout, ops.c);
		}

		/// <summary>
		/// Compute the velocity at the outlet of a column given the flow, column dimensions,
		///  ambient barometric pressure and exit pressure.
		/// </summary>
		/// <param name="flow">Volumetric flow rate in cc/min, measured at 25 °C and 1 atm.</param>
		/// <param name="D">Tubing diameter in m.</param>
		/// <param name="t">Film thickness in m.</param>
		/// <param name="PgOut">Differential pressure across column.</param>
		/// <param name="Tout">Exit temperature in degrees C.</param>
		/// <returns>Outlet velocity.</returns>
		public static double OutletVelocity(double flow, double D, double t, double PgOut, double Tout) {
			// Standard-condition flow is expanded to exit pressure and temperature and then
			// divided by the full tubing cross-section, not the bore.
			return flow * PNTP / (PgOut + PNTP) / (Math.PI * D * D / 4) /
				(TNTP / (Tout + TK)) / 600000;
		}

		/// <summary>
		/// Calculate the speedup factor based on two column operating conditions
		/// </summary>
		/// <param name="ops1">Start Condition</param>
		/// <param name="ops2">End Condition</param>
		/// <returns>SpeedupFactor based upon comparison of holdup times for two flow circuits</returns>
		public static double GainFactor(COPCON ops1, COPCON ops2) {

			// Both conditions must pass ValidateConditions or an ArgumentException is thrown
			// before any pressure is changed.
			if (!ValidateConditions(ops1)) {
				throw new ArgumentException("GainFactor sees Invalid Data for column 1");
			}

			if (!ValidateConditions(ops2)) {
				throw new ArgumentException("GainFactor sees Invalid Data for column 2");
			}

			//The units don't cancel in the calculation, but factor the NTP pressure,
			ops1.Pin += PNTP;
			// ops1 and ops2 are copies, so making the pressures absolute changes no caller data.
			ops1.Pout += PNTP;
			ops2.Pin += PNTP;
			ops2.Pout += PNTP;

			//radical for conditions
			double lpRadical1 = (ops1.Pin * ops1.Pin) - (ops1.Pout * ops1.Pout);

			//cube for conditions
			double pCube1 = (ops1.Pin * ops1.Pin * ops1.Pin) - (ops1.Pout * ops1.Pout * ops1.Pout);

			//viscosity Factor. Scale the viscosity offset
			double visFactor = Viscosity(ops2.c.T, ops2.c.gas) /
				Viscosity(ops1.c.T, ops1.c.gas);

			//inner diameter factor
			double ldFactor = (ops2.c.D - 2 * ops2.c.t) / (ops1.c.D - 2 * ops1.c.t);

			//In order to compute P2, we need to know P1', so calculate
			ops2.Pin = Math.Sqrt(lpRadical1 * visFactor * (ops2.c.L / ops1.c.L) /
				(ldFactor * ldFactor * ldFactor) +
				ops2.Pout * ops2.Pout);
			//Inverting the flow equation for pin. see memo

			//recalculate with the new lpPin
			double lpRadical2 = (ops2.Pin * ops2.Pin) - (ops2.Pout * ops2.Pout);
			// Differences of cubes of absolute pressure enter the holdup terms. Differences of
			// squares enter the flow terms.
			double pCube2 = (ops2.Pin * ops2.Pin * ops2.Pin) - (ops2.Pout * ops2.Pout * ops2.Pout);

			// The inlet pressure of column 2 is solved from the flow relation using the viscosity,
			// length and diameter ratios. The gain then combines the pressure terms with the
			// length and film ratios.
			double gain_factor = lpRadical2 * pCube1 / (ldFactor * pCube2 * lpRadical1) *
				ldFactor / (ops2.c.L / ops1.c.L) / (ops2.c.t / ops1.c.t);

			//Puts the adjusted pressure back to gage
			ops2.Pin -= PNTP;

			//return the gain
			return gain_factor;
		}
		/// <summary>
		/// Type of SpeedupTarget
		/// </summary>
		public enum ENSpeedupTarget { 
			/// <summary></summary>
			SpeedupFactor, //speed-up factor
			/// <summary></summary>
			PInlet,        // pin (2nd column)
			/// <summary></summary>
			ColumnLength,  // length of column (2nd column)
			/// <summary></summary>
			ColumnDiameter,// diameter of column (2nd column)
		}
		/// <summary>
		/// Compute column properties given a flow circuit, another column, and a description of what to target
		/// </summary>
		/// <param name="ops1">flow circuit</param>
		/// <param name="ops2">column</param>
		/// <param name="factor">ref of factor</param>
		/// <param name="target">enum to specify the property of column which will be targeted</param>
		/// <returns>Returns gain factor. Also, one of the parameters specifying the second column will be altered depending upon target</returns>
		public static double SpeedupFactor(COPCON ops1, ref COPCON ops2, ref double factor,
			 ENSpeedupTarget target) {
			if (!ValidateConditions(ops1)) {
				throw new ArgumentException("SpeedupFactor sees Invalid Data for column 1");
			}

			if (!ValidateConditions(ops2)) {
				throw new ArgumentException("SpeedupFactor sees Invalid Data for column 2");
			}

			//Compute the holdup time of column 1
			double hup1 = HoldupTime(ColumnVelocity(ops1.Pin, ops1.Pout, ops1.c), ops1.c.L);
			//Phase ratio factor, for phase ratio difference corrections
			double prf = Phase_Ratio(ops1.c) / Phase_Ratio(ops2.c);
			//Determine target holdup or target velocity depending upon target
			double hup2 = target == ENSpeedupTarget.SpeedupFactor ?
						HoldupTime(ColumnVelocity(ops2.Pin, ops2.Pout, ops2.c), ops2.c.L)
							: hup1 / factor / prf;

			// Only the targeted member of ops2 is written back through the ref parameter.
			double velocity;
			switch (target) {
				case ENSpeedupTarget.SpeedupFactor:
					// In this mode factor is an output. In the other modes it is an input, used
					// through hup2 = hup1/factor/prf.
					factor = hup1 / hup2 / prf;
					break;
				case ENSpeedupTarget.PInlet:
					// This is the velocity that gives the target holdup on column 2's length. The
					// inlet pressure is then solved for that velocity.
					velocity = ColumnVelocity(ops2.c.L, hup2);
					ops2.Pin = PressureFromVelocity(velocity, ops2.Pout, ops2.c.T, ops2.c.L, ops2.c.D, ops2.c.t, ops2.c.gas);
					break;
				case ENSpeedupTarget.ColumnDiameter:
					ops2.c.D = DiameterFromHoldup(ops2.Pin, ops2.Pout, ops2.c.T, hup2, ops2.c.L, ops2.c.t, ops2.c.gas);
					break;
				case ENSpeedupTarget.ColumnLength:
					ops2.c.L = LengthFromHoldup(ops2.Pin, ops2.Pout, ops2.c.T, hup2, ops2.c.D, ops2.c.t, ops2.c.gas);
					break;
			}

			return factor;
		}
		/// <summary>
		/// Computation of actual phase ratio from open tubular physical description in terms of diameter and film thickness
		/// </summary>
		/// <param name="diameter">phase diameter</param>
		/// <param name="filmThickness">phase film thickness</param>
		/// <returns>phase ratio</returns>
		public static double Phase_Ratio(double diameter, double filmThickness) {

			// Zero diameter or zero film gives a phase ratio of 0 instead of dividing by zero.
			if (diameter == 0 || filmThickness == 0) {
				return 0;
			}

			// For D = 250 and t = 0.25, scale = 0.998 and the ratio is about 249.25.
			// ApproximatePhase_Ratio gives 250 for the same values.
			double scale = 1 - 2 * filmThickness / diameter;
			return 1 / (1 / scale / scale - 1);
		}
		/// <summary>
		/// Computation of approximate phase ratio from open tubular physical description of tube diameter and film thickness
		/// </summary>
		/// <param name="diameter">phase diameter</param>
		/// <param name="filmThickness">phase thickness</param>
		/// <returns>phase ratio</returns>
		public static double ApproximatePhase_Ratio(double diameter, double filmThickness) {

			if (diameter == 0 || filmThickness == 0) {
				return 0;
			}

			// D/(4t) is the thin-film limit of Phase_Ratio.
			return diameter / 4 / filmThickness;
		}
		/// <summary>
		/// Compute film thickness given diameter and phase ratio
		/// </summary>
		/// <param name="diameter">phase diameter</param>
		/// <param name="phaseRatio">phase ratio</param>
		/// <returns>film thickness</returns>
		public static double FilmGivenPhase_Ratio(double diameter, double phaseRatio) {
			// This is the exact inverse of Phase_Ratio. A phase ratio of 0 yields 0 film.
			return phaseRatio == 0 ? 0 : (diameter / 2) * (1 - 1 / Math.Sqrt(1 + 1 / phaseRatio));
		}
		/// <summary>
		/// Computation of approximate film thickness given diameter and phase ratio
		/// </summary>
		/// <param name="diameter">phase diameter</param>
		/// <param name="phaseRatio">phase ratio</param>
		/// <returns>film thickness</returns>
		public static double FilmGivenApproxPhase_Ratio(double diameter, double phaseRatio) {
			return phaseRatio == 0 ? 0 : diameter / 4 / phaseRatio;
		}
		/// <summary>
		/// Compute phase ratio given column parameter block
		/// </summary>
		/// <param name="copp">column parameter block</param>
		/// <returns>phase ratio</returns>
		public static double Phase_Ratio(COPP copp) {
			return Phase_Ratio(copp.D, copp.t);
		}
		/// <summary>
		/// Compute approximate phase ratio given column parameter block
		/// </summary>
		/// <param name="copp">column parameter block</param>
		/// <returns>phase ratio</returns>
		public static double ApproximatePhase_Ratio(COPP copp) {
			return ApproximatePhase_Ratio(copp.D, copp.t);
		}
		/// <summary>
		/// Validate a column condition block.
		/// </summary>
		/// <param name="ops">column operations block</param>
		/// <returns>boolean indicator of whether this block is validated to specifications</returns>
		public static bool ValidateConditions(COPCON ops) {
			// A valid block needs all of the following: outlet absolute pressure not below zero,
			// inlet above outlet, length at least TO_M, outer diameter and bore each at least
			// 1e-5, positive film, temperature from -100 to 500, and a defined gas.
			return	ops.Pout >= -PNTP &&
					ops.Pin > ops.Pout &&
					ops.c.L >= TO_M &&
					ops.c.D >= 1E-5 &&
					ops.c.D - 2 * ops.c.t >= 1E-5 &&
					ops.c.t > 0.0 &&
					ops.c.T >= -100 && ops.c.T <= 500 &&
					Enum.IsDefined(typeof(GasType), ops.c.gas);
		}
		#endregion
		#region Specify a property derived from other props
		/// <summary>
		/// Compute the length of a open column given pressures, temp flow gas and column params. Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="F">flow</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>length</returns>
		public static double LengthFromFlow(double PGin, double PGout, double T, double F,
			 double D, double t, GasType gas) {
			// Zero flow returns zero length instead of dividing by zero.
			if (F == 0) {
				return 0;
			}
			double Pin = PNTP + PGin;
			double Pout = PNTP + PGout;
			double DmTm = D - (t + t);      // inner diameter
			//IQ Implementation: Having T > D causes Inner D to go negative
			if (DmTm < 0) {
				DmTm = 0;
			}
			double r = DmTm * DmTm;
			r *= r;

			return 7.363107781851078e+11 * (TNTP / PNTP) * (Pin * Pin - Pout * Pout)
							 * r / F / (T + TK) / Viscosity(T, gas);
		}

		/// <summary>
		/// Compute diameter of a column given flow, pressures, temp, flow(2), length and gas. Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="F">flow</param>
		/// <param name="L">length</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>diameter</returns>
		public static double DiameterFromFlow(double PGin, double PGout, double T, double F,
			 double L, double t, GasType gas) {
			if (PGin == PGout) {
				return 0;
			}
			double Pin = PNTP + PGin;
			double Pout = PNTP + PGout;
			// This inverts ColumnFlow for the bore. The constant is the reciprocal of the flow
			// constant, and despite the name the value is the fourth power of the bore.
			double DmTmCUBED = F * L * (T + TK) * Viscosity(T, gas) *
				1.3581221810508402e-12 * (PNTP / TNTP) / (Pin * Pin - Pout * Pout);
			// A negative bore^4, from a reversed pressure difference or negative flow, reports
			// zero diameter.
			if (DmTmCUBED < 0) {
				return 0;
			}
			// Two square roots take the fourth root. Twice the film is then added back to get the
			// tubing diameter.
			return Math.Sqrt(Math.Sqrt(DmTmCUBED)) + (t + t);
		}
		/// <summary>
		/// Compute length from holdup given pressures, temp, holdup, diameters and gas. See note for flow cases above.
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="h">holdup</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>length</returns>
		public static double LengthFromHoldup(double PGin, double PGout, double T, double h,
			 double D, double t, GasType gas) {
			if (PGin == PGout) {
				return 0;
			}
			// LoD returns the length-to-bore ratio, so length is the bore times that ratio.
			return (D - t - t) * LoD(h, PGin, PGout, T, gas);
		}
		/// <summary>
		/// Compute diameter from holdup given pressures, temp, holdup, length and gas. See note for flow cases above.
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="h">holdup</param>
		/// <param name="L">length</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>diameter</returns>
		public static double DiameterFromHoldup(double PGin, double PGout, double T, double h,
			 double L, double t, GasType gas) {
			if (PGin == PGout) {
				return double.PositiveInfinity;
			}
			// Equal pressures give no flow, so the diameter is reported as PositiveInfinity.
			return t + t + L / LoD(h, PGin, PGout, T, gas);
		}
		/// <summary>
		/// Some private calculation related to Length From Holdup and Diameter From Holdup.
		/// This honestly looks like the square of the length divided by diameter.
		/// </summary>
		/// <param name="holdup">holdup</param>
		/// <param name="Pin">inlet pressure (gage)</param>
		/// <param name="Pout">outlet pressure (gage)</param>
		/// <param name="T">Temperature in deg C</param>
		/// <param name="gas">Type of carrier gas.</param>
		/// <returns></returns>
		private static double LoD(double holdup, double Pin, double Pout, double T, GasType gas) {
			//make pressures absolute
			Pin += PNTP;
			Pout += PNTP;

			double pRatio = Pout/Pin;
			// LoD = sqrt(1.40625e6*h/viscosity*(Pin-Pout)*(1 + r/(1+r+r^2))), which is the
			// length-to-bore ratio.
			return Math.Sqrt(1.40625e6 * (holdup / Viscosity(T, gas))
							 * (Pin - Pout) * (1 + (pRatio / (1 + pRatio * (1 + pRatio)))));
		}
		/// <summary>
		/// Compute internal pressure of an open column given the flow and gage outlet pressure, temp and column params. Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="F">flow</param>
		/// <param name="PGout">gage pressure out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>internal pressure of column (gage)</returns>
		public static double ColumnPressure(double F, double PGout, double T, double L,
			 double D, double t, GasType gas) {
			double DmTm = D - (t + t);

			// A nonpositive bore returns 0 gage, meaning no pressure above ambient.
			if (DmTm <= 0) {
				return 0;
			}

			double DmTm4 = DmTm * DmTm;
			DmTm4 *= DmTm4;//4th power
			double Pout = PNTP + PGout;
			// This inverts F = fco*(Pin^2 - Pout^2): Pin = sqrt(Pout^2 + F/fco), then converts to
			// gage.
			return Math.Sqrt(Pout * Pout + 1.3581221810508402e-12 * F * (PNTP / TNTP) / DmTm4 * L * (T + TK) * Viscosity(T, gas)) - PNTP;
		}
		/// <summary>
		/// Compute internal pressure of an open column given the flow and gage outlet pressure, temp and column params. Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="F">flow</param>
		/// <param name="PGout">gage pressure out</param>
		/// <param name="copp">column parameters</param>
		/// <returns>internal pressure of column (gage)</returns>
		public static double ColumnPressure(double F, double PGout, COPP copp) {
			return ColumnPressure(F, PGout, copp.T, copp.L, copp.D, copp.t, copp.gas);
		}
		/// <summary>
		/// Compute the internal pressure of a column given velocity, pressures, temp, and a set of column parameters. Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="v">velocity</param>
		/// <param name="PGout">gage pressure out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>pressure</returns>
		public static double PressureFromVelocity(double v, double PGout, double T,
			 double L, double D, double t, GasType gas) {
			double lpPGin = GuessPressure(v, PGout, T, L, D, t, gas);
			COPP cp;
			cp.T = T;
			cp.L = L;
			cp.D = D;
			cp.t = t;
			cp.gas = gas;
			// If the iteration fails, PIterate leaves lpPGin at PGout, so this returns the outlet
			// pressure.
			PIterate(ColumnVelocity, v, ref lpPGin, PGout, cp);
			return lpPGin;
		}
		/// <summary>
		/// Make a guess for the pin given pressures, velocity, temp, column parameters. 
		/// i.e. Beginning of PressureFromVelocity calculation above.
		/// Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="V">velocity</param>
		/// <param name="PGout">gage pressure out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <returns>pressure gage (guestimation)</returns>
		private static double GuessPressure(double V, double PGout, double T,
			 double L, double D, double t, GasType gas) {
			// Near-zero diameters return the outlet pressure instead of dividing by D^2.
			if (D < 1.0e-10)
				return PGout;
			// A linear first guess from velocity times viscosity times length over D^2 seeds the
			// secant search.
			return PGout + (4.266666666666666E-7 * Viscosity(T, gas) * L * V / (D * D));
		}
		/// <summary>
		/// Pack-ed column calibration modes
		/// </summary>
		public enum CalibrationMode {
			/// <summary></summary>
			LFROMF,//calibrate for length given flow
			/// <summary></summary>
			DFROMF,//calibrate for diameter given flow
			/// <summary></summary>
			LFROMH,//calibrate for length given holdup
			/// <summary></summary>
			DFROMH,//calibrate for diameter given holdup
			/// <summary></summary>
			LDCALIB//calibrate for length and diameter
		};

		/// <summary>
		/// Perform calibration of a pack-ed column. Helper from the UI at level 2.
		/// </summary>
		/// <param name="calL">change length output needed for umph to pass spec</param>
		/// <param name="calD">change in diameter output needed to pass spec</param>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="L">length</param>
		/// <param name="D">diameter</param>
		/// <param name="t">film thickness</param>
		/// <param name="gas">gas</param>
		/// <param name="Pamb">pressure ambient</param>
		/// <param name="measuredFlow">flow IQ measured</param>
		/// <param name="measuredHoldup">holdup IQ determined</param>
		/// <param name="mode">calibration mode</param>
		/// <returns>whether calibration could be performed.</returns>
		public static bool CalibrateColumn(out double calL, out double calD, double PGin, double PGout, double T, double L,
			 double D, double t, GasType gas, double Pamb, double measuredFlow, double measuredHoldup, CalibrationMode mode) {
			// The outputs start as the inputs, so every early false return hands back the
			// uncalibrated length and diameter.
			calD = D;
			calL = L;
			if (D <= 0 || L <= 0) {
				return false;
			}
			double r1 = 0, r2 = 0;
			double r = 0;
			if (mode == CalibrationMode.LFROMF || mode == CalibrationMode.DFROMF ||
				 mode == CalibrationMode.LDCALIB) {
				if (measuredFlow <= 0) {
					return false;
				}
				// A nonpositive flow per geometry, for example from reversed pressures, aborts
				// calibration.
				r = FloCo(PGin, PGout, Pamb, T, gas);
				if (r <= 0) {
					return false;
				}
				// r1 is the geometry ratio d^4/L implied by the measured flow.
				r1 = measuredFlow / r;
			}
			if (mode == CalibrationMode.LFROMH || mode == CalibrationMode.DFROMH ||
				 mode == CalibrationMode.LDCALIB) {
				// r2 is (L/d)^2 implied by the measured holdup.
				r2 = measuredHoldup * VelCo(PGin, PGout, PNTP, T, gas);
				if (r2 <= 0) {
					return false;
				}
			}
			calD = D;
			calL = L;

			// The flow-based and holdup-based modes all work with the bore.
			switch (mode) {
				case CalibrationMode.LFROMF:
					r = calD - 2 * t;
					r *= r;
					r *= r;
					calL = r / r1;
					break;
				case CalibrationMode.DFROMF:
					// Solving d^4 = r1*L for the bore, then adding twice the film back gives the
					// tubing diameter.
					calD = Math.Pow(r1 * calL, 0.25) + 2 * t;
					break;
				case CalibrationMode.LFROMH:
					r = calD - 2 * t;
					// From r2 = (L/d)^2, L = d*sqrt(r2), where d is the inner diameter.
					calL = r * Math.Sqrt(r2);
					break;
				case CalibrationMode.DFROMH:
					calD = calL / Math.Sqrt(r2) + 2 * t;
					break;
				case CalibrationMode.LDCALIB:
					// With r1 = d^4/L and r2 = L^2/d^2, r2^2*r1 = L^3, so both unknowns come from
					// the two measurements. For example, r2 = 10000 and r1 = 1e-13 give L =
					// 1e-5^(1/3), about 0.0215, and d = L/100.
					calL = Math.Pow(r2 * r2 * r1, 1.0 / 3);
					calD = calL / Math.Sqrt(r2) + 2 * t;
					break;
			}
			return true;
		}
		#endregion
		/// <summary>
		/// Compute the uncorrected pressure given a set of pressures and a barometric constant. Note, helper from the UI at level 2. 
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="Pamb">pressure ambient</param>
		/// <returns>pressure</returns>
		public static double PUncorrected(double PGin, double PGout, double Pamb) {
			double Pin = PGin;
			// The target is the jdp value at standard pressure. The iteration then finds the inlet
			// gage pressure that gives the same jdp under the actual ambient pressure, starting
			// from PGin.
			double result = jdp(PGin, PGout, PNTP);
			// If convergence fails, PIterate leaves Pin at PGout.
			PIterate(jdp, result, ref Pin, PGout, Pamb);
			return Pin;
		}
		/// <summary>
		/// Compute flow for an open column given pressures, temp, and gas. Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="Pamb">barometric pressure</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="gas">gas</param>
		/// <returns>flow</returns>
		private static double FloCo(double PGin, double PGout, double Pamb, double T, GasType gas) {
			// Jdp function clamps outlet pressure to -Pamb too.
			//-1psig outlet pressure fix.
			if (PGout < 0) {
				// This applies the same vacuum rule as jdp. A negative outlet gage pressure means
				// an absolute outlet pressure of zero.
				PGout = -Pamb;
			}

			// Both pressures are made absolute with the actual ambient pressure, not PNTP.
			double Pin = PUncorrected(PGin, PGout, Pamb) + Pamb;
			double Pout = PGout + Pamb;

			// The column geometry is left out, so the result is flow per unit of
			// diameter^4/length. CalibrateColumn divides measured flow by it to get that geometric
			// ratio.
			return 736310.7781851077 * (TNTP / PNTP) * (Pin * Pin - Pout * Pout) /
				(T + TK) / Viscosity(T, gas);

		}

		/// <summary>
		/// Computation of velocity factor in relation to viscosity. Note, helper from the UI at level 2.
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="Pamb">pressure ambient</param>
		/// <param name="T">temperature celsius</param>
		/// <param name="gas">gas</param>
		/// <returns>factored value of the viscosity</returns>
		private static double VelCo(double PGin, double PGout, double Pamb, double T, GasType gas) {
			// The result multiplied by holdup gives the squared length-to-inner-diameter ratio, as
			// LoD uses. Callers pass PNTP as ambient.
			return (1.40625e6) / Viscosity(T, gas) * jdp(PGin, PGout, Pamb);
		}
		/// <summary>
		/// Argument describing how many iterations and how to iterate for a function which accepts a set of parameters from which we evaluate function,
		/// and an initial lpPGin. Note, helper from the UI at level 2.
		/// </summary>
		/// <typeparam name="T">Type local to some PFunc usage</typeparam>
		/// <param name="f">Foo to iterate over </param>
		/// <param name="fSpec">target to look for </param>
		/// <param name="lpPGin">reference to initial guess</param>
		/// <param name="PGout">guy to pass to foo</param>
		/// <param name="lpp">parameters of type T</param>
		/// <returns>bool as to whether convergence was successful.</returns>
		private static bool PIterate<T>(PFUNCTION<T> f, double fSpec, ref double lpPGin, double PGout, T lpp) {
			double lpFxnPrev = 0;
			double lpPGin1, lpFxn, lpFxnTemp;
			double lpFxn1 = 0;

			// The secant method is seeded with two points. The first is x = PGout with residual
			// -fSpec, on the assumption that f is zero at zero pressure difference. The second is
			// the caller's guess in lpPGin.
			lpPGin1 = PGout;
			// f is never evaluated at PGout, so the assumed zero there must hold for f.
			lpFxnTemp = -fSpec;
			lpFxn = lpPGin;
			// At most ITERMAX (20) evaluations are made. On exhaustion the result is reset to
			// PGout and false is returned.
			for (int i = ITERMAX; i > 0; --i) { //IQ uses 20 max evaluations
				lpFxnPrev = lpPGin1;
				lpFxn1 = lpFxnTemp;
				lpPGin1 = lpFxn;
				// This is a secant method, see http://mathworld.wolfram.com/SecantMethod.html
				lpFxnTemp = f.Invoke(lpPGin1, PGout, lpp) - fSpec;
				// Iteration stops on an exact zero residual, on a residual that no longer changes,
				// or on an x that no longer moves. ApproximatelyEqual decides the last two.
				if (lpFxnTemp == 0 || QPInfo.ApproximatelyEqual(lpFxnTemp, lpFxn1) ||
					 QPInfo.ApproximatelyEqual(lpPGin1, lpFxnPrev)) {
					lpPGin = lpPGin1;
					return true;
				}
				// This is the secant step through (lpFxnPrev, lpFxn1) and (lpPGin1, lpFxnTemp). If
				// both residuals were equal the division would be by zero, but the check above
				// returns first in that case.
				lpFxn = lpPGin1 - (lpFxnPrev - lpPGin1) * lpFxnTemp / (lpFxn1 - lpFxnTemp);
			}
			// Callers that ignore the return value receive PGout as the answer when convergence
			// fails.
			lpPGin = PGout;
			return false;
		}
		/// <summary>
		/// Private utility for secant method thing ehh.
		/// </summary>
		/// <typeparam name="T">Something the delegate accepts in addition to pressure and outlet targeting.</typeparam>
		/// <param name="func">method of flow to use</param>
		/// <param name="fSpec">target to look for</param>
		/// <param name="xToFind">reference for target</param>
		/// <param name="xGuess">guess for convergence loop</param>
		/// <param name="parms">to invoke method</param>
		/// <returns></returns>
		private static bool Iterate<T>(Func<double, T, double> func, double fSpec, ref double xToFind, double xGuess, T parms) {
			double fPrev, fXn, fXn1, fXnP1, xP1;
			// TOLERANCE is 0, so this threshold only accepts an exact zero residual. Convergence
			// otherwise relies on repeated residual or x values.
			double TOL = TOLERANCE * Math.Abs(fSpec);

			// The first point is xGuess. The second is the value passed in through xToFind, so
			// both must be set by the caller.
			xP1 = xGuess;
			fXn = func.Invoke(xP1, parms) - fSpec;
			fXnP1 = xToFind;
			for (int i = ITERMAX; i > 0; --i) {
				fPrev = xP1;
				fXn1 = fXn;
				xP1 = fXnP1;

				fXn = func.Invoke(xP1, parms) - fSpec;
				// A NaN residual, for example from viscosity at an extreme temperature, ends the
				// search with false and leaves xToFind unchanged.
				if (double.IsNaN(fXn)) {
					break;
				}
				// Exact equality is used here, unlike PIterate. Stagnation is detected only when a
				// floating-point value repeats bit for bit.
				if (Math.Abs(fXn) <= TOL || fXn == fXn1 || xP1 == fPrev) {
					xToFind = xP1;
					return true;
				}
				fXnP1 = xP1 - (fPrev - xP1) * fXn / (fXn1 - fXn);
			}
			return false;
		}
		/// <summary>
		/// Private method, a lot like *other similar method with Ps in it*, but with a different way of setting up the targeting and initial condition.
		/// </summary>
		/// <typeparam name="T">Something the delegate accepts in addition to pressure and outlet targeting.</typeparam>
		/// <param name="f">Foo to perform iteration</param>
		/// <param name="fSpec">spec for foo</param>
		/// <param name="xToFind">ref to solutions found to iteration</param>
		/// <param name="PGout">output for pressure</param>
		/// <param name="parms">extra parms for foo</param>
		/// <returns></returns>
		private static bool PIterate2<T>(PFUNCTION<T> f, double fSpec, ref double xToFind, double PGout, T parms) {
			double fPrev = 0;
			double fXn1, fXnP1, fXn;
			double xP1;
			// The secant starts from x = 0 with residual -fSpec. The caller's xToFind is the
			// second point.
			double xGuess = 0;
			double TOL = TOLERANCE * Math.Abs(fSpec);

			xP1 = xGuess;
			// The residual at x = 0 is assumed to be -fSpec without evaluating f there.
			fXn = -fSpec;
			fXnP1 = xToFind;
			for (int i = ITERMAX; i > 0; --i) {
				fPrev = xP1;
				fXn1 = fXn;
				xP1 = fXnP1;

				fXn = f.Invoke(xP1, PGout, parms) - fSpec;
				// Same stopping rules as Iterate. Without a NaN check, a NaN residual runs on
				// until the 20 evaluations are used up.
				if (Math.Abs(fXn) <= TOL || fXn == fXn1 || xP1 == fPrev) {
					xToFind = xP1;
					return true;
				}
				fXnP1 = xP1 - (fPrev - xP1) * fXn / (fXn1 - fXn);
			}
			return false;
		}

		/// <summary>
		/// New compound column flow.
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="gas">gas</param>
		/// <param name="columnOps">columns</param>
		/// <param name="pressures">output 1</param>
		/// <param name="velocities">output 2</param>
		/// <param name="totalHoldup">output 3</param>
		/// <returns>double which should be however much flow exists.</returns>
		public static double NewCompoundColumnFlow(double PGin, double PGout, GasType gas,
			 COPP[] columnOps, out double[] pressures, out double[] velocities, out double totalHoldup) {
				//IQ Version 2e
				 double result = 0;
			// totalHoldup stays PositiveInfinity if the method throws or returns no flow.
			totalHoldup = double.PositiveInfinity;
			pressures = null;
			velocities = null;

			if (columnOps == null) {
				throw new ArgumentNullException("Column Operating Parameters cannot be null.");
			}

			// An empty array is rejected. Both the null and empty checks come before any output
			// array is allocated.
			int n = columnOps.Length;
			if (n <= 0) {
				throw new ArgumentException("Must have at least 1 column specified.");
			}

			// Input pressure squared
			double lpPinSq = (PGin + PNTP) * (PGin + PNTP);
			double lpPoutSq = (PGout + PNTP) * (PGout + PNTP);

			// Allocate pressures and velocities

			pressures = new double[n + 1];
			// pressures[0] is stored as gage, but pressures[n] is stored as absolute. The final
			// loop subtracts PNTP from entries 1..n only, which leaves every entry as gage
			// afterwards.
			pressures[0] = PGin;
			// With a single column no junctions are solved. The flow below then uses this absolute
			// outlet pressure directly.
			pressures[n] = PGout + PNTP;
			velocities = new double[n];

			// Is flow zero?
			if (NoFlow(PGin, PGout, ref pressures, ref velocities)) {
				// NoFlow has already filled both arrays with gage pressures and zero velocities.
				// totalHoldup stays PositiveInfinity here.
				return (0);
			}

			// FCO validates each column and throws before any pressure is solved.
			double[] lpFCO = new double[n];
			for (int i = 0; i < n; ++i) {
				lpFCO[i] = FCO(gas, columnOps[i]);
			}

			if (n > 1) {
				double[] a = new double[n - 1];
				double[] b = new double[n - 1];
				double[] c = new double[n - 1];
				double[] d = new double[n - 1];

				// Row i links junction i (between columns i and i+1) to its two neighbours.
				for (int i = 0; i < n - 1; i++) {
					a[i] = -lpFCO[i];
					c[i] = -lpFCO[i + 1];
					b[i] = lpFCO[i] + lpFCO[i + 1];
					d[i] = 0;
				}

				// The first row carries the known inlet term and the last row carries the known
				// outlet term. Every interior row has zero on the right-hand side.
				d[0] = lpFCO[0] * lpPinSq;
				// For two columns the last row is also the first row.
				d[n - 2] += lpFCO[n - 1] * lpPoutSq;

				double[] s; // Solution

				// The solver returns false only on mismatched lengths or a zero pivot. Positive
				// flow coefficients keep every pivot positive.
				if (!SolveTriDiagonal(a, b, c, d, out s)) {
					throw new ApplicationException("Compound Calc Failed!");
				}
				for (int i = 0; i < s.Length; i++) {
					// The solution holds squared absolute pressures, so the square root gives
					// absolute junction pressures. These are converted to gage in the loop below.
					pressures[i + 1] = Math.Sqrt(s[i]);
				}
			}

			// Every column in series carries the same molar flow, so fco[i]*(P[i]^2 - P[i+1]^2) is
			// equal for all i. Eliminating the flow gives n-1 linear equations in the squared
			// absolute junction pressures. Each row reads -fco[i]*P[i]^2 +
			// (fco[i]+fco[i+1])*P[i+1]^2 - fco[i+1]*P[i+2]^2 = 0, with the known inlet and outlet
			// terms moved into d.
			result = lpFCO[0] * (lpPinSq - pressures[1] * pressures[1]);

			totalHoldup = 0;
			for (int i = 0; i < n; ++i) {
				// This writes the carrier gas back into the caller's array elements, so the
				// caller's COPP entries are changed.
				columnOps[i].gas = gas;
				// This converts the junction or outlet pressure to gage before it is passed to
				// ColumnVelocity, which expects gage pressures.
				pressures[i + 1] -= PNTP;
				velocities[i] = ColumnVelocity(pressures[i], pressures[i + 1], columnOps[i]);
				totalHoldup =
					totalHoldup + HoldupTime(velocities[i], columnOps[i].L);
			}
			return result;
		}

		/// <summary>
		/// Compound column flow calculation
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="gas">gas</param>
		/// <param name="columnOps">column</param>
		/// <param name="pressures">output 1</param>
		/// <param name="velocities">output 2</param>
		/// <param name="totalHoldup">output 3</param>
		/// <returns>flow</returns>
		public static double CompoundColumnFlow(double PGin, double PGout, GasType gas,
			 COPP[] columnOps, out double[] pressures, out double[] velocities, out double totalHoldup) {
			double result = 0;
			totalHoldup = double.PositiveInfinity;
			pressures = null;
			velocities = null;

			if (columnOps == null) {
				throw new ArgumentNullException("Column Operating Parameters cannot be null.");
			}

			int n = columnOps.Length;
			// Series of more than five columns go to the tridiagonal solver, so the range check
			// below only ever rejects an empty array. Counts 1 to 5 use the closed-form
			// expressions in the switch.
			if (n > 5) {
				return NewCompoundColumnFlow(PGin, PGout, gas, columnOps, out pressures, out velocities, out totalHoldup);
			}
			// Reached only for n of zero or less, because larger counts returned above.
			if (n <= 0 || n > 5) {
				throw new ArgumentException("Must Specify 1, 2, 3, 4, or 5 columns in series.");
			}

			// Input pressure squared
			double lpPinSq = (PGin + PNTP) * (PGin + PNTP);
			double lpPoutSq = (PGout + PNTP) * (PGout + PNTP);

			// Allocate pressures and velocities

			pressures = new double[n + 1];
			pressures[0] = PGin;
			pressures[n] = PGout + PNTP;
			velocities = new double[n];

			// Is flow zero?
			if (NoFlow(PGin, PGout, ref pressures, ref velocities)) {
				return (0);
			}

			double[] lpFCO = new double[n];
			for (int i = 0; i < n; ++i) {
				lpFCO[i] = FCO(gas, columnOps[i]);
			}

			// The cases for 3 to 5 columns are closed-form solutions of the same equal-flow
			// equations. Their denominators are sums of products of n-1 coefficients.
			switch (n) {
				case 2:
					// With two columns, equal flow gives P1^2 = (fco0*Pin^2 +
					// fco1*Pout^2)/(fco0+fco1). This is a flow-coefficient-weighted mean of the
					// squared end pressures.
					pressures[1] = Math.Sqrt((lpFCO[0] * lpPinSq +
							 lpFCO[1] * lpPoutSq) / (lpFCO[0] + lpFCO[1]));
					break;

				case 3:
					double flowDen3 = lpFCO[0] * lpFCO[1] + lpFCO[0] * lpFCO[2] +
						 lpFCO[1] * lpFCO[2];
					pressures[1] = Math.Sqrt((lpFCO[0] * (lpFCO[1] + lpFCO[2]) * lpPinSq +
							 lpFCO[1] * lpFCO[2] * lpPoutSq) / flowDen3);
					pressures[2] = Math.Sqrt((lpFCO[0] * lpFCO[1] * lpPinSq +
							 lpFCO[2] * (lpFCO[0] + lpFCO[1]) * lpPoutSq) / flowDen3);
					break;

				case 4:
					double flowDen4 = lpFCO[0] * lpFCO[1] * lpFCO[2] +
						 lpFCO[0] * lpFCO[1] * lpFCO[3] +
						 lpFCO[0] * lpFCO[2] * lpFCO[3] +
						 lpFCO[1] * lpFCO[2] * lpFCO[3];

					pressures[1] = Math.Sqrt((lpPinSq * lpFCO[0] * (lpFCO[1] * lpFCO[2] +
							 lpFCO[1] * lpFCO[3] + lpFCO[2] * lpFCO[3]) +
							 lpPoutSq * lpFCO[1] * lpFCO[2] * lpFCO[3]) / flowDen4);

					pressures[2] = Math.Sqrt((lpPinSq * lpFCO[0] * (lpFCO[1] * lpFCO[2] +
							 lpFCO[1] * lpFCO[3]) + lpPoutSq * lpFCO[3] *
							 (lpFCO[0] * lpFCO[2] + lpFCO[1] * lpFCO[2])) / flowDen4);

					pressures[3] = Math.Sqrt((lpPinSq * lpFCO[0] * lpFCO[1] *
							 (lpFCO[0] * lpFCO[2] + lpFCO[1] * lpFCO[2]) /
							 (lpFCO[0] + lpFCO[1]) + lpPoutSq * lpFCO[3] *
							 (lpFCO[0] * lpFCO[1] + lpFCO[0] * lpFCO[2] + lpFCO[1] * lpFCO[2]))
							 / flowDen4);
					break;

				case 5:
					double flowDen5 = lpFCO[0] * lpFCO[1] * lpFCO[2] * lpFCO[3] +
						 lpFCO[0] * lpFCO[1] * lpFCO[2] * lpFCO[4] +
						 lpFCO[0] * lpFCO[1] * lpFCO[3] * lpFCO[4] +
						 lpFCO[0] * lpFCO[2] * lpFCO[3] * lpFCO[4] +
						 lpFCO[1] * lpFCO[2] * lpFCO[3] * lpFCO[4];

					pressures[1] = Math.Sqrt((lpPinSq * lpFCO[0] *
							 (lpFCO[1] * lpFCO[2] * lpFCO[3] + lpFCO[1] * lpFCO[2] * lpFCO[4] +
							 lpFCO[1] * lpFCO[3] * lpFCO[4] + lpFCO[2] * lpFCO[3] * lpFCO[4])
							 + lpPoutSq * lpFCO[1] * lpFCO[2] * lpFCO[3] * lpFCO[4]) / flowDen5);

					pressures[2] = Math.Sqrt((lpPinSq * lpFCO[0] *
							 (lpFCO[1] * lpFCO[2] * lpFCO[3] + lpFCO[1] * lpFCO[2] * lpFCO[4] +
							 lpFCO[1] * lpFCO[3] * lpFCO[4]) + lpPoutSq * lpFCO[4] *
							 (lpFCO[0] * lpFCO[2] * lpFCO[3] + lpFCO[1] * lpFCO[2] * lpFCO[3])) /
							 flowDen5);

					pressures[3] = Math.Sqrt((lpPinSq * lpFCO[0] *
							 (lpFCO[1] * lpFCO[2] * lpFCO[3] +
							 lpFCO[1] * lpFCO[2] * lpFCO[4]) + lpPoutSq * lpFCO[4] *
							 (lpFCO[0] * lpFCO[1] * lpFCO[3] + lpFCO[0] * lpFCO[2] * lpFCO[3] +
							 lpFCO[1] * lpFCO[2] * lpFCO[3])) / flowDen5);

					pressures[4] = Math.Sqrt((lpPinSq * lpFCO[0] * lpFCO[1] * lpFCO[2] *
							 (lpFCO[0] * lpFCO[1] * lpFCO[3] + lpFCO[0] * lpFCO[2] * lpFCO[3] +
							 lpFCO[1] * lpFCO[2] * lpFCO[3]) / (lpFCO[0] * lpFCO[1] +
							 lpFCO[0] * lpFCO[2] + lpFCO[1] * lpFCO[2]) +
							 lpPoutSq * lpFCO[4] * (lpFCO[0] * lpFCO[1] * lpFCO[2] +
							 lpFCO[0] * lpFCO[1] * lpFCO[3] + lpFCO[0] * lpFCO[2] * lpFCO[3] +
							 lpFCO[1] * lpFCO[2] * lpFCO[3])) / flowDen5);
					break;
				default:
					//NOP
					break;
			}

			// Flow is taken from the first column alone. Flow continuity makes every other column
			// give the same value.
			result = lpFCO[0] * (lpPinSq - pressures[1] * pressures[1]);
			totalHoldup = 0;
			for (int i = 0; i < n; ++i) {
				columnOps[i].gas = gas;
				pressures[i + 1] -= PNTP;
				velocities[i] = ColumnVelocity(pressures[i],
					 pressures[i + 1], columnOps[i]);
				totalHoldup = totalHoldup + HoldupTime(velocities[i],
										 columnOps[i].L);
			}
			return (result);
		}
		/// <summary>
		/// Tests whether pins equals pout
		/// </summary>
		/// <param name="PGin">pressure gage in</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="pressures">pressures</param>
		/// <param name="velocities">velocities</param>
		/// <returns></returns>
		private static bool NoFlow(double PGin, double PGout, ref double[] pressures, ref double[] velocities) {
			// Pressures are compared as absolute values so that the tolerance in
			// ApproximatelyEqual is applied on the same scale throughout.
			if (QPInfo.ApproximatelyEqual(PGin + PNTP, PGout + PNTP)) {
				for (int i = 0; i < velocities.Length; ++i) {
					pressures[i] = PGin;
					velocities[i] = 0;
				}
				// The outlet entry is written as gage here, which matches the gage entries written
				// in the loop above.
				pressures[velocities.Length] = PGout;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Compute inner pressure of a pack-ed column given flow, gage outlet pressure, gas, column params.
		/// </summary>
		/// <param name="flow">flow</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="gas">gas</param>
		/// <param name="columnOps">column</param>
		/// <param name="pressures">returns pressures</param>
		/// <param name="velocities">returns velocities</param>
		/// <param name="totalHoldup">returns holdup</param>
		/// <returns>pressure</returns>
		public static double CompoundColumnPressure(double flow, double PGout, GasType gas,
			 COPP[] columnOps, out double[] pressures, out double[] velocities, out double totalHoldup) {
			totalHoldup = 0;
			pressures = null;
			velocities = null;

			if (columnOps == null) {
				throw new ArgumentNullException("Column Operating Parameters cannot be null.");
			}

			int n = columnOps.Length;
			if (n <= 0) {
				throw new ArgumentException("Must Specify 1 or more columns in series.");
			}

			pressures = new double[n + 1];
			velocities = new double[n];

			double[] lpFCO = new double[n];
			for (int i = 0; i < n; ++i) {
				lpFCO[i] = FCO(gas, columnOps[i]);
			}

			// The final value is the absolute inlet pressure of the first column.
			double lpPinSq;
			int i1 = n;
			// Despite its name, lpPoutSq holds an absolute pressure and not its square.
			double lpPoutSq = PGout + PNTP;
			do {
				// pressures[i1] is stored as absolute and turned into gage in the loop below.
				// pressures[0] is converted separately.
				pressures[i1] = lpPoutSq;
				--i1;
				// The walk runs from the outlet back to the inlet. Each column's inlet is
				// sqrt(Pout^2 + F/fco), which inverts F = fco*(Pin^2 - Pout^2).
				lpPinSq = Math.Sqrt(lpPoutSq * lpPoutSq + flow / lpFCO[i1]);
				lpPoutSq = lpPinSq;
			} while (i1 > 0);

			// After the loop, lpPinSq is the absolute inlet pressure of the first column.
			pressures[0] = lpPinSq - PNTP;

			// This also writes the gas into the caller's array elements.
			for (int i = 0; i < n; ++i) {
				columnOps[i].gas = gas;
				pressures[i + 1] -= PNTP;
				velocities[i] = ColumnVelocity(pressures[i],
					 pressures[i + 1], columnOps[i]);
				totalHoldup = totalHoldup + HoldupTime(velocities[i],
										 columnOps[i].L);
			}

			return pressures[0];
		}
		/// <summary>
		/// Calibrate a pack-ed column given a holdup and several outlet pressures.
		/// </summary>
		/// <param name="holdup">holdup</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="gas">gas</param>
		/// <param name="columnOps">column</param>
		/// <param name="pressures">return pressures</param>
		/// <param name="velocities">return velocities</param>
		/// <returns>flow</returns>
		public static double CompoundColumnHoldup(double holdup, double PGout,
			 GasType gas, COPP[] columnOps, out double[] pressures, out double[] velocities) {
			pressures = null;
			velocities = null;

			if (columnOps == null) {
				throw new ArgumentNullException("Column Operating Parameters cannot be null.");
			}

			int n = columnOps.Length;
			if (n <= 0) {
				throw new ArgumentException("Must Specify 1 or more columns in series.");
			}

			// Each entry pairs a column with its precomputed flow coefficient, so CCH does not
			// recompute FCO on every secant evaluation.
			HoldupParms[] lpp = new HoldupParms[n];

			//Calculate the initial guess of flow based on the TOTAL mass of the columns
			double totalCoatingMass = 0;
			for (int i = 0; i < n; ++i) {
				columnOps[i].gas = gas;
				// The initial flow guess is built from the summed bore volume (pi/4)*D^2*L divided
				// by the holdup. That is only a starting point for the secant iteration.
				totalCoatingMass += (Math.PI / 4) *
					columnOps[i].D * columnOps[i].D * columnOps[i].L;
				lpp[i].columnOps = columnOps[i];
				lpp[i].fco = FCO(gas, columnOps[i]);
			}

			if (totalCoatingMass <= 0) {
				throw new ArgumentOutOfRangeException("Invalid Column Operating Parameters, at least one column must have a coating");
			}

			// The unit scaling is applied twice, together with the division by the target holdup.
			totalCoatingMass /= TO_ML * TO_ML * holdup;

			double lpFlow = totalCoatingMass;

			// CCH returns 1/total holdup, so the target is 1/holdup. The iteration varies the flow
			// until the series of columns gives the requested holdup.
			PIterate2(CCH,
				 1 / holdup, ref lpFlow, PGout, lpp);

			double hup = 0;
			// This recomputes the per-column pressures and velocities at the converged flow. The
			// holdup it returns is discarded.
			CompoundColumnPressure(lpFlow, PGout,
				 gas, columnOps, out pressures, out velocities, out hup);
			return (lpFlow);
		}
		/// <summary>
		/// Compute closed columns
		/// </summary>
		/// <param name="flow">flow</param>
		/// <param name="PGout">pressure gage out</param>
		/// <param name="hups">holdup</param>
		/// <returns></returns>
		private static double CCH(double flow, double PGout, HoldupParms[] hups) {
			// The loop starts at the last column and walks toward the inlet, using the same
			// pressure-drop inversion as CompoundColumnPressure.
			int i = hups.Length;

			double lpPout = PGout + PNTP;
			double lpPoutSq;
			double lpPinSq;
			double result = 0;

			do {
				lpPoutSq = lpPout;
				--i;
				lpPinSq = Math.Sqrt(lpPoutSq * lpPoutSq + flow / hups[i].fco);
				lpPout = lpPinSq;

				// A column with zero film thickness still adds pressure drop, but it adds nothing
				// to the holdup sum.
				if (hups[i].columnOps.t > 0) {
					double velocity = ColumnVelocity(lpPinSq - PNTP,
						 lpPoutSq - PNTP, hups[i].columnOps);
					result = result +
								HoldupTime(velocity, hups[i].columnOps.L);
				}
			} while (i > 0);

			// If no column has film, result stays 0 and this division yields PositiveInfinity.
			return 1 / result;
		}

		/// <summary>
		/// Throw some error if a column parameter combination would be infinite holdup or otherwise silly.
		/// </summary>
		/// <param name="copp">Parameters of columns</param>
		private static void VerifyCopp(COPP copp) {
			//t = 0 is valid, meaning empty column. L=0 and or D=0 means zero length or zero diameter (?or divide by zero)
			if (copp.D == 0 || copp.L == 0 || copp.t < 0 || copp.D - 2 * copp.t <= 0) {
				// Zero film is accepted and means an uncoated column.
				throw new ArgumentOutOfRangeException("Invalid Column Operating Parameters");
			}
		}
		/// <summary>
		/// Convert a gage pressure to an absolute pressure.
		/// </summary>
		/// <param name="pGage">input item</param>
		/// <returns>computed result</returns>
		public static double ToAbsP(double pGage) {
			return pGage + PNTP;
		}
		/// <summary>
		/// Convert an absolute pressure to a gage pressure.
		/// </summary>
		/// <param name="pAbs">input item</param>
		/// <returns>computed result</returns>
		public static double FromAbsP(double pAbs) {
			return pAbs - PNTP;
		}
		/// <summary>
		/// Flow coefficient of a column.
		/// </summary>
		/// <param name="gas">gas</param>
		/// <param name="copp">Parameters of columns</param>
		/// <returns></returns>
		public static double FCO(GasType gas, COPP copp) {
			// This throws ArgumentOutOfRangeException on zero length or diameter, a negative film,
			// or a nonpositive bore. Zero film is accepted.
			VerifyCopp(copp);
			double DmTm = copp.D - 2 * copp.t;  // inner diameter
			double DmTm4 = DmTm;
			DmTm4 *= DmTm4;
			DmTm4 *= DmTm4;

			// The coefficient is flow per unit Pin^2 - Pout^2, proportional to
			// bore^4/(L*T*viscosity). The compound solvers rely on it being positive.
			return 7.363107781851078E11 * (TNTP / PNTP) * DmTm4 / copp.L / (copp.T + TK) / Viscosity(copp.T, gas);
		}
		/// <summary>
		/// More physics, presumably some equation that yields holdup, or whatever is necessary to generate speed up factor.
		/// </summary>
		/// <param name="averageVelocity">velocity</param>
		/// <param name="length">length</param>
		/// <returns>holdup</returns>
		public static double HoldupTime(double averageVelocity, double length) {
			// Abs makes holdup positive for reversed flow. Zero velocity yields PositiveInfinity.
			return length / Math.Abs(averageVelocity * TO_M * TO_SEC);
		}
		/// <summary>
		/// Solve a tri-diagonal system of equations.
		/// </summary>
		/// <param name="a">A matrix</param>
		/// <param name="b">B matrix</param>
		/// <param name="c">C matrix</param>
		/// <param name="d">D matrix</param>
		/// <param name="x">solution</param>
		/// <returns>Whether the sytem of equations is solvable with tri-diagonal processing.</returns>
		public static bool SolveTriDiagonal(double[] a, double[] b, double[] c, double[] d, out double[] x) {
			// This uses the Thomas algorithm. a[0] and c[n-1] are never read, and no pivoting is
			// done.
			int n = a.Length;
			x = new double[n];

			if (n <= 0 || b.Length != n || c.Length != n || d.Length != n) {
				return false;
			}

			double[] cPrime = new double[n];
			double[] dPrime = new double[n];

			// Loop 0
			if (b[0] == 0.0) {
				// A zero leading diagonal cannot be eliminated, so false is returned. x has
				// already been allocated as zeros.
				return false;
			}
			// Row 0 is normalised first, and each later row is eliminated against the row above
			// it.
			cPrime[0] = c[0] / b[0];
			dPrime[0] = d[0] / b[0];

			// Loop 1
			for (int i = 1; i < n; i++) {
				// A zero pivot at any row aborts with false instead of producing infinities.
				double divisor = b[i] - (a[i] * cPrime[i - 1]);
				if (divisor == 0.0) {
					return false;
				}
				cPrime[i] = c[i] / divisor;
				dPrime[i] = (d[i] - a[i] * dPrime[i - 1]) / divisor;
			}

			// Back substitution starts from the last row, whose modified equation has only one
			// unknown.
			x[n - 1] = dPrime[n - 1];

			// Loop 2
			for (int i = n - 2; i >= 0; i--) {
				// Each unknown follows from the next one, moving toward row 0.
				x[i] = dPrime[i] - cPrime[i] * x[i + 1];
			}
			return true;
		}
	}
}
