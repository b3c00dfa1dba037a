/*
 * Represents a syringe as the UI handles it. Its fields are copied from a catalog type
 * (GCSyringeType) and optionally from a stored record (GCSyringe), which adds the Oid, lot number,
 * GC serial number and location. The static methods query DBAccess.session, and one
 * RetrieveSyringe overload also writes a new GCSyringe record. ValidateStrings shortens text
 * fields to their database column sizes and reports the changes to the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;
using DevExpress.Xpo;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Agilent.Analytical.JaldeZa
{
    public class Syringe
    {
        /// <summary>
        /// Oid of the linked GCSyringe record; 0 means no record is linked, and ValidateStrings
        /// resets it to 0.
        /// </summary>
        public int Id { get; set; }

        public string LotNumber { get; set; }

        public string PartNumber { get; set; }

        public string Manufacturer { get; set; }

        public string Description { get; set; }

        public double Volume { get; set; }

        public int NeedleId { get; set; }

        public string NeedlePartNumber { get; set; }

        public string GCSerialNumber { get; set; }

        /// <summary>
        /// Position on the GC; 0 means none, and only a value above 0 makes RetrieveSyringe clear
        /// other records.
        /// </summary>
        public int Location { get; set; }


        /// <summary>
        /// Shortens Manufacturer, PartNumber, Description and LotNumber to their column sizes,
        /// treating a non-null result from TruncateMultiByteString as the shortened text. Returns
        /// Ignore when nothing changed; otherwise it shows a warning listing the old and new values
        /// and returns the user's OK or Cancel.
        /// </summary>
        public DialogResult ValidateStrings()
        {
            var sb = new StringBuilder();
            string s;
            if ((s = DBAccess.TruncateMultiByteString(Manufacturer, DBAccess.GetSizeAttribute<GCItemType>("MfgrName"))) != null)
            {
                sb.AppendFormat("{0}: {1} -> {2}", Lookup18N.LUMan, Manufacturer, s).AppendLine();
                Manufacturer = s;
            }
            if ((s = DBAccess.TruncateMultiByteString(PartNumber, DBAccess.GetSizeAttribute<GCItemType>("PartNumber"))) != null)
            {
                sb.AppendFormat("{0}: {1} -> {2}", Lookup18N.LUPart, PartNumber, s).AppendLine();
                PartNumber = s;
            }
            if ((s = DBAccess.TruncateMultiByteString(Description, DBAccess.GetSizeAttribute<GCItemType>("Description"))) != null)
            {
                sb.AppendFormat("{0}: {1} -> {2}", Lookup18N.LUDescription, Description, s).AppendLine();
                Description = s;
            }
            if ((s = DBAccess.TruncateMultiByteString(LotNumber, DBAccess.GetSizeAttribute<GCSyringe>("LotNumber"))) != null)
            {
                sb.AppendFormat("{0}: {1} -> {2}", Lookup18N.LU_LotNumber, LotNumber, s).AppendLine();
                LotNumber = s;
            }

            if (sb.Length <= 0) return DialogResult.Ignore;
            // A truncated syringe is unlinked from its stored record by resetting Id to 0, and the
            // message states this.
            if (Id > 0)
            {
                sb.AppendLine(Lookup18N.DBLinkageRemoved);
                Id = 0;
            }

            // The heading is inserted only after all change lines are collected, so it appears
            // first.
            sb.Insert(0, Lookup18N.FollowingAreTruncated + Environment.NewLine);
            return MessageBox.Show(sb.ToString(), Lookup18N.MultiByteUsageRestriction, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        public override string ToString()
        {
            return Utility.ShowObject(this);
        }
        
        public Syringe()
        {}

        /// <summary>
        /// Copies the catalog fields, and a null type leaves all defaults. GCSerialNumber becomes
        /// empty rather than null.
        /// </summary>
        public Syringe(GCSyringeType dbType)
        {
            if (dbType == null) return;
            PartNumber = dbType.PartNumber;
            Manufacturer = dbType.MfgrName;
            Description = dbType.Description;
            GCSerialNumber = string.Empty;
            Volume = dbType.Volume;
        }

        /// <summary>
        /// Chains to the catalog constructor with the record's CatalogItem, or null when the record
        /// is null, then adds the record's own fields.
        /// </summary>
        public Syringe(GCSyringe dbItem)
            : this(dbItem == null ? null : dbItem.CatalogItem)
        {
            if (dbItem == null) return;
            Id = dbItem.Oid;
            LotNumber = dbItem.LotNumber;
            GCSerialNumber = dbItem.GCSerialNumber;
            Location = dbItem.Location;
        }

        /// <summary>
        /// Returns the first catalog type with this part number as a Syringe with no lot or
        /// location, or null for an empty or unknown part number.
        /// </summary>
        public static Syringe RetrieveSyringe(string partNumber)
        {
            if (string.IsNullOrEmpty(partNumber)) return null;
            var catalogItem = DBAccess.session.Query<GCSyringeType>().FirstOrDefault(c => c.PartNumber == partNumber);
            if (catalogItem != null)
                return new Syringe(catalogItem);
            return null;
        }

        /// <summary>
        /// Creates and saves a new GCSyringe for the catalog part, with ActionDate in UTC, and
        /// returns it wrapped. Returns null for an unknown part or on any exception.
        /// </summary>
        public static Syringe RetrieveSyringe(string partNumber, string lotNumber, string gcSerialNumber = "", int location= 0)
        {
            try
            {
                var session = DBAccess.session;
                var catalogItem = session.Query<GCSyringeType>().FirstOrDefault(c => c.PartNumber == partNumber);
                if (catalogItem == null) return null;
                // Records already at this GC serial number and location are moved to location 0
                // and saved first, so the new record is the only one there.
                if (!string.IsNullOrEmpty(gcSerialNumber) && location > 0) // clear any existed location setting
                {
                    foreach (var o in session.Query<GCSyringe>().Where(c => c.GCSerialNumber == gcSerialNumber && c.Location == location))
                    {
                        o.Location = 0;
                        o.Save();
                    }
                }

                var dbItem = new GCSyringe(session)
                {
                    LotNumber = lotNumber,
                    CatalogItem = catalogItem,
                    GCSerialNumber = gcSerialNumber,
                    Location = location,
                    ActionDate = DateTime.UtcNow,
                };
                dbItem.Save();
                return new Syringe(dbItem);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// One Syringe per catalog type; each has Id 0 and no lot, serial or location.
        /// </summary>
        public static List<Syringe> GetCatalog()
        {
            return DBAccess.session.Query<GCSyringeType>().Select(x => new Syringe(x)).ToList();
        }

        /// <summary>
        /// Copies all ten properties, including the needle fields that the database constructors
        /// never set.
        /// </summary>
        public Syringe(Syringe syringe)
        {
            if (syringe == null) return;
            Description = syringe.Description;
            GCSerialNumber = syringe.GCSerialNumber;
            Id = syringe.Id;
            Location = syringe.Location;
            LotNumber = syringe.LotNumber;
            Manufacturer = syringe.Manufacturer;
            PartNumber = syringe.PartNumber;
            Volume = syringe.Volume;
            NeedleId = syringe.NeedleId;
            NeedlePartNumber = syringe.NeedlePartNumber;
        }
        
        /// <summary>
        /// Applies the catalog fields first through the other overload, then the record's fields;
        /// needle fields are left unchanged.
        /// </summary>
        public void GetDBData(GCSyringe source)
        {
            if (source == null) return;
            GetDBData(source.CatalogItem);
            GCSerialNumber = source.GCSerialNumber;
            Id = source.Oid;
            Location = source.Location;
            LotNumber = source.LotNumber;
        }

        /// <summary>
        /// Only catalog fields change; Id, LotNumber, GCSerialNumber and Location keep their
        /// current values.
        /// </summary>
        public void GetDBData(GCSyringeType source)
        {
            if (source == null) return;
            Description = source.Description;
            Manufacturer = source.MfgrName;
            PartNumber = source.PartNumber;
            Volume = source.Volume;
        }
    }
}
