using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;



namespace Agilent.Analytical.JaldeZa
{
	//Class for managing barcodes in the column inventory
	public class Column
	{
		/// <summary>
		/// These hold the measured values. The getters return them only while CalibrationMode says
		/// that dimension was measured.
		/// </summary>
		private double m_actualDiameter;
		private double m_actualLength;

		public int Id
		{
			get;
			set;
		}

		public string SerialNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Description to match GCColumnType
		/// </summary>
		public string PartNumber
		{
			get;
			set;
		}

		public string Manufacturer
		{
			get;
			set;
		}

		public string Description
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
		public double ProgMaxTemp
		{
			get;
			set;
		}
		public double NominalDiameter
		{
			get;
			set;
		}
		public double NominalLength
		{
			get;
			set;
		}
		public double GuardLength
		{
			get;
			set;
		}

		public double FilmThickness
		{
			get;
			set;
		}
		public bool Locked
		{
			get;
			set;
		}

		/// <summary>
		/// This is the actual diameter if the column was calibrated.
		/// - Setting to zero or equal to the nominal diameter uses the nominal diameter.
		/// - Setting to something other than the nominal diameter changes the calibration mode value.
		/// </summary>
		public double ActualDiameter
		{
			//use the calibrated value if the diameter was measured, if not use Nominal
			get
			{
				// Only MeasuredDiameter and MeasuredBoth carry a measured diameter. Any other mode
				// yields the nominal value.
				return (CalibrationMode == CalibrationModeID.DIAMETER_ONLY ||
					CalibrationMode == CalibrationModeID.LENGTH_AND_DIAMETER) ? m_actualDiameter : NominalDiameter;
			}

			set
			{
				//If is zero (as returned by Configure GC) OR equals Nominal, use the Nominal Diameter
				if (value <= 0 || value == NominalDiameter)
				{
					// Zero, negative or nominal input resets to nominal and drops the diameter
					// from the mode. MeasuredBoth becomes NominalDiameter, and MeasuredDiameter
					// becomes NominalBoth.
					m_actualDiameter = NominalDiameter;
					if (CalibrationMode == CalibrationModeID.LENGTH_AND_DIAMETER)
					{
						CalibrationMode = CalibrationModeID.LENGTH_ONLY;
					}
					else if (CalibrationMode == CalibrationModeID.DIAMETER_ONLY)
					{
						CalibrationMode = CalibrationModeID.UNCALIBRATED;
					}
				}
				else
				{
					m_actualDiameter = value;
					if (m_actualDiameter == NominalDiameter)
					{
						return;
					}
					// A measured diameter is added to the mode. NominalDiameter becomes
					// MeasuredBoth, and NominalBoth or Unknown becomes MeasuredDiameter. Other
					// modes, NominalAll among them, are left as they are.
					if (CalibrationMode == CalibrationModeID.LENGTH_ONLY)
					{
						CalibrationMode = CalibrationModeID.LENGTH_AND_DIAMETER;
					}
					else if ((CalibrationMode == CalibrationModeID.UNCALIBRATED) || (CalibrationMode == CalibrationModeID.UNKNOWN))
					{
						CalibrationMode = CalibrationModeID.DIAMETER_ONLY;
					}
				}
			}
		}

		public double ActualLength
		{
			get
			{
				// For length, NominalDiameter and MeasuredBoth are the modes that carry a measured
				// length.
				return (CalibrationMode == CalibrationModeID.LENGTH_ONLY ||
					CalibrationMode == CalibrationModeID.LENGTH_AND_DIAMETER) ? m_actualLength : NominalLength;
			}
			set
			{
				if (value == 0 || value == NominalLength)
				{
					// Exactly zero or the nominal length resets to nominal. MeasuredBoth then
					// becomes MeasuredDiameter, and NominalDiameter becomes NominalBoth.
					m_actualLength = NominalLength;
					if (CalibrationMode == CalibrationModeID.LENGTH_AND_DIAMETER)
					{
						CalibrationMode = CalibrationModeID.DIAMETER_ONLY;
					}
					else if (CalibrationMode == CalibrationModeID.LENGTH_ONLY)
					{
						CalibrationMode = CalibrationModeID.UNCALIBRATED;
					}
				}
				else
				{
					m_actualLength = value;
					if (m_actualLength == NominalLength)
					{
						return;
					}
					// A measured length moves MeasuredDiameter to MeasuredBoth, and NominalBoth or
					// Unknown to NominalDiameter. Other modes stay as they are.
					if (CalibrationMode == CalibrationModeID.DIAMETER_ONLY)
					{
						CalibrationMode = CalibrationModeID.LENGTH_AND_DIAMETER;
					}
					else if ((CalibrationMode == CalibrationModeID.UNCALIBRATED) || (CalibrationMode == CalibrationModeID.UNKNOWN))
					{
						CalibrationMode = CalibrationModeID.LENGTH_ONLY;
					}
				}
			}
		}

		public DateTime CalibrationDateTime
		{
			get;
			set;
		}

		public CalibrationModeID CalibrationMode
		{
			get;
			set;
		}

		public double PhaseRatio
		{
			// This uses the nominal diameter, not the calibrated one.
			get { return FlowEngine.Phase_Ratio(NominalDiameter, FilmThickness); }
		}

		/// <summary>
		/// Calculates the Phase Ratio
		/// </summary>
		public static double Phase_Ratio(double diameter, double filmThickness)
		{
			return FlowEngine.Phase_Ratio(diameter, filmThickness);
		}

		public override string ToString()
		{
			// Length is printed as stored, in metres. Diameter and film are printed in
			// micrometres.
			return string.Format("#{0} {1} {2} {3} {4}: {5}-{6}({7})C: {8}x{9}x{10}",
				Id, SerialNumber, Manufacturer, PartNumber, Description,
				MinTemp, MaxTemp, ProgMaxTemp,
				ActualLength, 1E6 * ActualDiameter, 1E6 * FilmThickness);
		}

		//DB locked items - GC, Location, Inlet, Outlet...
		public string GCSerialNumber
		{
			get;
			set;
		}

		public int Location
		{
			get;
			set;
		}

		public int HeaterID
		{
			get;
			set;
		}

		public int InletConnection
		{
			get;
			set;
		}

		public int OutletConnection
		{
			get;
			set;
		}

		/// <summary>
		/// EMF data
		/// </summary>
		public string EMFData
		{
			get;
			set;
		}

		/// <summary>
		/// Fits the text fields to the database sizes. Returns the user's OK or Cancel when
		/// anything was cut, and Ignore when nothing was.
		/// </summary>
		public System.Windows.Forms.DialogResult ValidateStrings()
		{
			string UTF8DBString, magic;
			StringBuilder message = new StringBuilder();

			//important: truncate before setting
			if ((UTF8DBString = DBAccess.TruncateMultiByteString(Manufacturer, DBAccess.GetSizeAttribute<GCColumnType>("MfgrName") + 1)) != null)
			{
				// A non-null result is the shortened text, meaning the value did not fit. The
				// field is replaced before the user sees the message.
				message.AppendFormat("{0}: {1} -> {2}", Lookup18N.LUMan, Manufacturer, UTF8DBString).AppendLine();
				Manufacturer = UTF8DBString;
			}
			if ((UTF8DBString = DBAccess.TruncateMultiByteString(PartNumber, DBAccess.GetSizeAttribute<GCItemType>("PartNumber"))) != null)
			{
				message.AppendFormat("{0}: {1} -> {2}", Lookup18N.LUPart, PartNumber, UTF8DBString).AppendLine();
				PartNumber = UTF8DBString;
			}
			if ((UTF8DBString = DBAccess.TruncateMultiByteString(Description, DBAccess.GetSizeAttribute<GCItemType>("Description"))) != null)
			{
				message.AppendFormat("{0}: {1} -> {2}", Lookup18N.LUDescription, Description, UTF8DBString).AppendLine();
				Description = UTF8DBString;
			}
			//Check if there's a link to the DB
			if (!string.IsNullOrEmpty(SerialNumber))
			{
				// The serial number itself is never shortened. If it is too long, or any other
				// field was cut, the link to the inventory row is dropped by clearing the serial
				// and Id.
				magic = DBAccess.TruncateMultiByteString(SerialNumber, DBAccess.GetSizeAttribute<GCColumn>("SerialNumber"));
				if (message.Length > 0 || magic != null)
				{
					message.AppendFormat("{0}: {1} -> ({2})", Lookup18N.LUInventoryNumber, SerialNumber, Lookup18N.DBLinkageRemoved).AppendLine();
					SerialNumber = string.Empty;
					Id = 0;
				}
			}
			// By the time the box is shown the fields are already changed, so OK or Cancel only
			// reports the user's choice.
			if (message.Length > 0)
			{
				message.Insert(0, Lookup18N.FollowingAreTruncated + Environment.NewLine);
				return System.Windows.Forms.MessageBox.Show(message.ToString(), Lookup18N.MultiByteUsageRestriction,
					System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
			return System.Windows.Forms.DialogResult.Ignore;
		}

		#region Ctor set

		/// <summary>
		/// Ctor with zero'd parms
		/// </summary>
		public Column()
		{
		}

		/// <summary>
		/// Create form the columntype
		/// </summary>
		public Column(GCColumnType dbType)
			: this()
		{
			// A null type leaves every field at its default.
			if (dbType == null)
			{
				return;
			}
			PartNumber = dbType.PartNumber;
			Manufacturer = dbType.MfgrName;
			Description = dbType.Description;
			NominalLength = dbType.Length;
			GuardLength = dbType.Guard;
			NominalDiameter = dbType.Diameter;
			FilmThickness = dbType.FilmThickness;
			MinTemp = dbType.TemperatureMin;
			MaxTemp = dbType.TemperatureMax;
			ProgMaxTemp = dbType.TemperatureProgramMax;
			// A fresh column starts with the base date and the all-nominal mode.
			CalibrationDateTime = DBAccess.BaseDate;
			CalibrationMode = CalibrationModeID.UNCALIBRATED;
			GCSerialNumber = string.Empty;
		}

		/// <summary>
		/// Ctor from the database source
		/// </summary>
		public Column(GCColumn dbItem)
			: this(dbItem == null ? null : dbItem.CatalogItem)
		{
			// The type constructor has already filled the catalog fields; only per-column values
			// follow. The Actual values go through their setters while the mode is still the
			// all-nominal one set there.
			if (dbItem == null)
			{
				return;
			}
			Id = dbItem.Oid;
			SerialNumber = dbItem.SerialNumber;
			ActualLength = dbItem.ActualLength;
			ActualDiameter = dbItem.ActualDiameter;
			CalibrationDateTime = dbItem.CalibrationDate;
			GCSerialNumber = dbItem.GCSerialNumber;
			Location = dbItem.Location;
			EMFData = dbItem.EMFData;
		}

		/// <summary>
		/// Copying Ctor
		/// new Column(Column)
		/// </summary>
		public Column(Column column)
		{
			if (column == null)
			{
				return;
			}
			ActualDiameter = column.ActualDiameter;
			ActualLength = column.ActualLength;
			CalibrationDateTime = column.CalibrationDateTime;
			CalibrationMode = column.CalibrationMode;
			Description = column.Description;
			FilmThickness = column.FilmThickness;
			HeaterID = column.HeaterID;
			Id = column.Id;
			InletConnection = column.InletConnection;
			Manufacturer = column.Manufacturer;
			MaxTemp = column.MaxTemp;
			MinTemp = column.MinTemp;
			NominalDiameter = column.NominalDiameter;
			NominalLength = column.NominalLength;
			GuardLength = column.GuardLength;
			OutletConnection = column.OutletConnection;
			PartNumber = column.PartNumber;
			ProgMaxTemp = column.ProgMaxTemp;
			SerialNumber = column.SerialNumber;
			GCSerialNumber = column.GCSerialNumber;
			Location = column.Location;
			EMFData = column.EMFData;
			Locked = column.Locked;
		}

		/// <summary>
		/// Preserves the non-DB properties from an old column.
		/// </summary>
		public Column PreserveNonDBProperties(Column oldColumn)
		{
			// None of these four is written by the copy methods or read by the load methods.
			// Returns this so the call can be chained.
			HeaterID = oldColumn.HeaterID;
			InletConnection = oldColumn.InletConnection;
			OutletConnection = oldColumn.OutletConnection;
			Locked = oldColumn.Locked;
			return this;
		}

		/// <summary>
		/// Copy to target 
		/// </summary>
		public void CopyToDBColumn(GCColumn target)
		{
			// Nominal and temperature fields go to the linked catalog item, and the rest go to the
			// column row.
			this.CopyToDBColumn(target.CatalogItem);
			target.ActualDiameter = ActualDiameter;
			target.ActualLength = ActualLength;
			target.SerialNumber = SerialNumber;
			target.GCSerialNumber = GCSerialNumber;
			target.Location = Location;
			target.EMFData = EMFData;
		}

		/// <summary>
		/// Copy to target
		/// </summary>
		public void CopyToDBColumn(GCColumnType target)
		{
			target.Diameter = NominalDiameter;
			target.Length = NominalLength;
			target.Guard = GuardLength;
			target.Description = Description;
			target.FilmThickness = FilmThickness;
			target.MfgrName = Manufacturer;
			target.TemperatureMax = MaxTemp;
			target.TemperatureProgramMax = ProgMaxTemp;
			target.TemperatureMin = MinTemp;
			target.PartNumber = PartNumber;
		}

		/// <summary>
		/// Get form DB source
		/// </summary>
		public void GetDBData(GCColumn source)
		{
			if (source == null)
			{
				return;
			}
			// This must run first. Loading the type clears Id, serial numbers and EMF data, which
			// are then filled from the row.
			GetDBData(source.CatalogItem);

			ActualDiameter = source.ActualDiameter;
			ActualLength = source.ActualLength;
			Id = source.Oid;
			SerialNumber = source.SerialNumber;
			GCSerialNumber = source.GCSerialNumber;
			Location = source.Location;
			EMFData = source.EMFData;
		}

		/// <summary>
		/// Get form DB source
		/// </summary>
		public void GetDBData(GCColumnType source)
		{
			if (source == null)
			{
				return;
			}
			Description = source.Description;
			FilmThickness = source.FilmThickness;
			Manufacturer = source.MfgrName;
			MaxTemp = source.TemperatureMax;
			MinTemp = source.TemperatureMin;
			NominalDiameter = source.Diameter;
			NominalLength = source.Length;
			GuardLength = source.Guard;
			PartNumber = source.PartNumber;
			ProgMaxTemp = source.TemperatureProgramMax;

			//these are from the column start fresh
			ActualDiameter = source.Diameter;
			ActualLength = source.Length;

			//serial number and Id are not from the type
			Id = 0;
			SerialNumber = string.Empty;
			GCSerialNumber = string.Empty;
			EMFData = string.Empty;

			Locked = false;
		}

		#endregion Ctor set

		#region Static Column Item-Type Methods

		//Retrieve the catalog type of a column item
		public static Column RetrieveColumn(string partNumber)
		{
			if (string.IsNullOrEmpty(partNumber))
			{
				return null;
			}
			// Uses its own unit of work, disposed on return. Returns null for an empty part number
			// or no match.
			using (UnitOfWork workUnit = DBAccess.WorkUnit)
			{
				GCColumnType columnType = new XPQuery<GCColumnType>(workUnit).Where(c => c.PartNumber == partNumber).FirstOrDefault();
				return (columnType == null) ? null : new Column(columnType);
			}
		}

		#endregion Static Column Item-Type Methods

		#region Static Column Instance Methods

		//retrieve a column, creating it from its part number type if it does not exist - this keeps DB linkage
		public static Column RetrieveColumn(string partNumber, string serialNumber, string gcSerialNumber = "", int location = 0)
		{
			if (string.IsNullOrEmpty(serialNumber))
			{
				return null;
			}
			try
			{
				using (UnitOfWork workUnit = DBAccess.WorkUnit)
				{
					XPQuery<GCColumn> gcColumns = new XPQuery<GCColumn>(workUnit);
					GCColumn column = gcColumns.Where(c => c.SerialNumber == serialNumber).FirstOrDefault();
					// A row with Oid 0 or less is treated as not stored.
					if (column != null && column.Oid > 0)
					{
						//If it is in a different GC slot - move it to the requested slot
						if ((column.GCSerialNumber != gcSerialNumber) || (column.Location != location))
						{
							// A known serial number is moved to the requested GC and location,
							// then committed with a fresh action date.
							column.GCSerialNumber = gcSerialNumber;
							column.Location = location;
							column.ActionDate = DateTime.UtcNow;
							workUnit.CommitChanges();
						}
						return new Column(column);
					}
					//no existing column with same Serial number - get the baseline type
					GCColumnType columnType = new XPQuery<GCColumnType>(workUnit).Where(c => c.PartNumber == partNumber).FirstOrDefault();
					//We didn't find a model on this part number, time to bail
					if (columnType == null)
					{
						return null;
					}
					//we found a model - clear the GC slot, create a new column, bind it to the gcColumns.
					if (!string.IsNullOrEmpty(gcSerialNumber) && location > 0)
					{
						// Any column already in that GC slot gets location 0, so the slot holds
						// only the new one. An empty GC serial or location 0 skips this step.
						foreach (GCColumn col in gcColumns.Where(c => c.GCSerialNumber == gcSerialNumber && c.Location == location))
						{
							col.Location = 0;
						}
					}
					column = new GCColumn(workUnit)
					{
						SerialNumber = serialNumber,
						CatalogItem = columnType,
						GCSerialNumber = gcSerialNumber,
						Location = location,
						ActionDate = DateTime.UtcNow
					};
					// One commit saves both the cleared slot and the new row.
					workUnit.CommitChanges();
					return new Column(column);
				}
			}
			catch (Exception)
			{
			}
			// Any exception ends up here and yields null, the same as no match.
			return null;
		}

		/// <summary>
		/// Request an inventory column to match the given identifier
		/// </summary>
		/// <param name="serialNumber">Serial Number to query the inventory</param>
		/// <returns>Column object or null</returns>
		public static Column GetInventoryColumn(string serialNumber)
		{
			try
			{
				if (string.IsNullOrEmpty(serialNumber))
				{
					return null;
				}
				else
				{
					// Uses the shared session, not a unit of work. No match yields an empty Column
					// rather than null, because the constructor returns early on a null row.
					XPQuery<GCColumn> gcColumns = new XPQuery<GCColumn>(DBAccess.session);
					return new Column(gcColumns.Where(c => c.SerialNumber == serialNumber).FirstOrDefault());
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Get the catalog for columns - doesn't depend on any serial numbers or inventory numbers
		/// </summary>
		public static List<Column> GetCatalog()
		{
			// Builds one Column for every catalog type, with actual values equal to nominal.
			return new XPQuery<GCColumnType>(DBAccess.session).Select(x => new Column(x)).ToList();
		}

		#endregion Static Column Instance Methods

		#region Barcode Columns

		/// <summary>
		/// Writes the column's EMF data to the inventory database
		/// </summary>
		/// <returns>Result of the update</returns>
		public eEMFUpdateResult UpdateEMFinDB()
		{
			if (string.IsNullOrEmpty(SerialNumber))
			{
				return eEMFUpdateResult.InvalidSerialNumber;
			}
			try
			{
				using (UnitOfWork workUnit = DBAccess.WorkUnit)
				{
					// The row is found by serial number, but it is updated only if the GC serial
					// and location match this object.
					GCColumn column = new XPQuery<GCColumn>(workUnit).Where(c => c.SerialNumber == SerialNumber).FirstOrDefault();
					if (column == null || column.Oid <= 0)
					{
						return eEMFUpdateResult.InvalidSerialNumber;
					}
					if (column.GCSerialNumber != GCSerialNumber)
					{
						return eEMFUpdateResult.GCMismatch;
					}
					if (column.Location != Location)
					{
						return eEMFUpdateResult.LocationMismatch;
					}
					//only set props and write back if necessary - saves the EMF
					if (column.EMFData != EMFData)
					{
						// Data is written only when it changed, so the action date stays as it is
						// when the EMF data is the same.
						column.ActionDate = DateTime.UtcNow;
						column.EMFData = EMFData;
						workUnit.CommitChanges();
					}
				}
				return eEMFUpdateResult.Success;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Creates a default column
		/// </summary>
		public static Column MakeDefaultColumn()
		{
			// Values are in metres: 0.32E-3 is 320 µm, and 1E-6 is a 1 µm film. CalibrationMode is
			// assigned last, so it overrides any mode change the Actual setters made.
			return new Column()
			{
				NominalDiameter = 0.32E-3,
				ActualDiameter = 0.32E-3,
				NominalLength = 20,
				ActualLength = 20,
				FilmThickness = 1E-6,
				Manufacturer = "Agilent",
				MaxTemp = 350,
				ProgMaxTemp = 400,
				MinTemp = -60,
				CalibrationDateTime = DBAccess.BaseDate,
				CalibrationMode = CalibrationModeID.UNCALIBRATED
			};
		}

		#endregion Barcode Columns
	}

	/// <summary>
	/// KC editor uses this type to work in the allocator pane so we can manage traps without DB linking
	/// </summary>
	public class ColumnEx : Column
	{
		#region Ctor

		/// <summary>
		/// Ctor zero'd items
		/// </summary>
		public ColumnEx()
			: base()
		{
		}

		public ColumnEx(GCColumnType dbType)
			: base(dbType)
		{
		}

		public ColumnEx(GCColumn dbItem)
			: base(dbItem)
		{
		}

		public ColumnEx(Column column)
			: base(column)
		{
			// A plain Column carries no segments, so the result is not composite.
			AuxSegments = null;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		public ColumnEx(ColumnEx column)
			: base(column)
		{
			// Segments are deep-copied only when at least one has a length. CheckForComposite also
			// clears the source's segments when none has one.
			if (column.AuxSegments != null && column.CheckForComposite())
			{
				AuxSegments = new ColumnSegmentDescription[column.AuxSegments.Length];
				for (int ii = 0; ii < column.AuxSegments.Length; ii++)
				{
					AuxSegments[ii] = new ColumnSegmentDescription()
					{
						FilmThickness = column.AuxSegments[ii].FilmThickness,
						HeaterId = column.AuxSegments[ii].HeaterId,
						NominalDiameter = column.AuxSegments[ii].NominalDiameter,
						NominalLength = column.AuxSegments[ii].NominalLength
					};
				}
			}
		}

		public ColumnEx(Column column, ColumnSegmentDescription[] segments)
			: base(column)
		{
			// The array is kept as given, not copied, so the caller and this column share it.
			AuxSegments = segments;
		}

		#endregion Ctor

		#region Methods

		public override string ToString()
		{
			return ToString(ColumnEditor.HeatingZones);
		}

		/// <summary>
		/// Column Register's use this since they need to customize the column fields and vent/behind details.
		/// </summary>
		/// <param name="zoneNames">heater name list from ColumnEditor.HeatingZones</param>
		/// <returns>ToString result</returns>
		public string ToString(string[] zoneNames)
		{
			return base.ToString() + DescribeSegments(zoneNames);
		}

		/// <summary>
		/// Describes the segments using the default heating zones
		/// </summary>
		public string DescribeSegments()
		{
			return DescribeSegments(ColumnEditor.HeatingZones);
		}

		/// <summary>
		/// Pass zone list
		/// </summary>
		public string DescribeSegments(string[] zoneNames)
		{
			StringBuilder bldr = new StringBuilder();

			if (GuardLength > 0)
			{
				bldr.AppendLine(string.Format("  Incl Guard Segment of {0}",
					Units.RawToFormat(GuardLength, UnitsTypes.LongLengths, true)));
			}

			if (CheckForComposite())
			{
				// A heater ID past the end of the zone list prints as ???.
				string zone = (HeaterID >= zoneNames.Length) ? "???" : zoneNames[HeaterID];

				bldr.AppendLine("Main Segment Heated By " + zone)
					.AppendLine("Additional Segments:");

				for (int ii = 0; ii < AuxSegments.Length; ii++)
				{
					// Zero-length segments are skipped. The index names the segment through EId,
					// and the sign of the heater ID is ignored.
					if (AuxSegments[ii].NominalLength > 0)
					{
						bldr.AppendLine(string.Format("  {0} Heated By {4}: {1} x {2} x {3}",
							(ColumnSegmentDescription.EId)ii,
							Units.RawToFormat(AuxSegments[ii].NominalLength, UnitsTypes.LongLengths, true),
							Units.RawToFormat(AuxSegments[ii].NominalDiameter, UnitsTypes.ShortLengths, true),
							Units.RawToFormat(AuxSegments[ii].FilmThickness, UnitsTypes.ShortLengths, true),
							zoneNames[Math.Abs(AuxSegments[ii].HeaterId)]));
					}
				}
			}
			return bldr.ToString();
		}

		#endregion Methods

		#region Static Methods

		/// <summary>
		/// Creates a default column
		/// </summary>
		public static new ColumnEx MakeDefaultColumn()
		{
			return new ColumnEx(Column.MakeDefaultColumn());
		}

		#endregion Static Methods.....

		#region Properties

		public ColumnSegmentDescription[] AuxSegments { get; internal set; }

		/// <summary>
		/// Setting False zeros aux segments
		/// Setting True makes three segments with zero length
		/// </summary>
		public bool IsComposite
		{
			// Composite means only that the segment array exists, even if every length is zero.
			get { return AuxSegments != null; }
			set
			{
				// Setting the current value again keeps the existing segments.
				if (value == IsComposite)
				{ return; }
				if (value)
				{
					// Switching on gives a three-element array.
					AuxSegments = Utility.NewArray<ColumnSegmentDescription>(3);
				}
				else
				{
					AuxSegments = null;
				}
			}
		}

		/// <summary>
		/// Tests for composite and if has composite, then test for actual data, if none present then it's not composite
		/// </summary>
		/// <returns>Composite status</returns>
		public bool CheckForComposite()
		{
			if (IsComposite)
			{
				foreach (var val in AuxSegments)
				{
					if (val.NominalLength > 0)
					{
						return true;
					}
				}
				// No segment has a length, so the array is dropped and IsComposite reads false
				// from now on.
				IsComposite = false;
			}
			return false;
		}

		#endregion Properties.....
	}
}
