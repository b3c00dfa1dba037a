/*
 * Builds a gas chromatography column definition from a ColumnDescription and normalizes two text
 * inputs: the phase has its markup stripped, and the cage-size text is mapped onto DBAccess form
 * constants.
 */
using Agilent.Analytical.ColumnDB;
using System;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Agilent.Analytical.JaldeZa
{
	public class ColumnDef : ProductDef
	{
		#region Fields

		private static Regex rgxLtmTest = new Regex("ltm|module", RegexOptions.IgnoreCase);
		private string m_phase;
		private string m_cageSize;

		#endregion Fields

		public ColumnDef()
			: base()
		{
		}

		/// <summary>
		/// The name is split into manufacturer and part number. ProgTemp starts equal to MaxTemp,
		/// and MinTemp is fixed at -60. Phase must be set before Description, because Description
		/// copies the already-cleaned Phase.
		/// </summary>
		public ColumnDef(ColumnDescription description)
		{
			string desc, make;

			ColumnDescription.SplitName(description.Name, out make, out desc);
			Manufacturer = make;
			PartNumber = desc;
			MaxTemp = description.ColumnMaxTemp;
			ProgTemp = MaxTemp;
			MinTemp = -60;
			Film = description.FilmThickness;
			Diameter = description.NominalDiameter;
			Length = description.NominalLength;
			Phase = description.Type;
			Description = Phase;
		}

		#region Properties

		public string Phase
		{
			get { return m_phase; }
			set { m_phase = ProductDef.RemoveMarkup(value); }
		}

		public string CageDesc
		{
			get;
			set;
		}

		public string CageSize
		{
			get { return m_cageSize; }

			set
			{
				// CageDesc keeps the raw text, while m_cageSize holds only the normalized form.
				CageDesc = value;
				if (string.IsNullOrEmpty(value))
				{
					m_cageSize = string.Empty;
					return;
				}
				// Only the first two characters are compared. For example, "7 inch" gives "7 ",
				// which maps to colForm7inch, while "7in" falls to the default case.
				switch (value.Length < 2 ? value : value.Substring(0, 2))
				{
					case "4 ":
						m_cageSize = DBAccess.colForm4inch;
						break;

					case "5 ":
						m_cageSize = DBAccess.colForm5inch;
						break;

					case "7 ":
						m_cageSize = DBAccess.colForm7inch;
						break;

					case "8 ":
						m_cageSize = DBAccess.colForm8inch;
						break;

					default:
						// An exact colIntuvo value is kept. Otherwise, any text containing "ltm"
						// or "module" in any case maps to colFormLTM, and anything else becomes
						// empty.
						m_cageSize = (value == DBAccess.colIntuvo) ? DBAccess.colIntuvo :
							(rgxLtmTest.IsMatch(value) ? DBAccess.colFormLTM : string.Empty);
						break;
				}
			}
		}

		public string Dims
		{
			get;
			set;
		}

		public double Length
		{
			get;
			set;
		}

		public double Guard
		{
			get;
			set;
		}

		public double Diameter
		{
			get;
			set;
		}

		public double Film
		{
			get;
			set;
		}

		[XmlIgnore]
		public double PhaseRatio
		{
			get;
			set;
		}

		/// <summary>
		/// Temperature range - "min to max"
		/// </summary>
		[XmlIgnore]
		public string TempRange
		{
			get;
			set;
		}

		public double MinTemp
		{
			get;
			set;
		}

		public double MaxTemp
		{
			get;
			set;
		}

		public double ProgTemp
		{
			get;
			set;
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// ToString method
		/// </summary>
		public override string ToString()
		{
			// Diameter and film are scaled by 1E6, so a diameter of 0.00032 prints as 320.
			return string.Format("Column: {0} {1}m x {2}um x {3}um", base.ToString(), Length, Diameter * 1E6, Film * 1E6);
		}

		#endregion Methods
	}
}
