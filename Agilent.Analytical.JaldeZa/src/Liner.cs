using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.JaldeZa
{
    /// <summary>
    /// Working copy of an inlet liner: catalog fields come from GCLinerType, row fields from a
    /// GCLiner. Id 0 means no linked row.
    /// </summary>
    public class Liner
    {
        public int Id { get; set; }
        public string LotNumber { get; set; }
        public string PartNumber { get; set; }
        public string Manufacturer { get; set; }
        public string Description { get; set; }
        /// <summary>Volume, uL.</summary>
        public double Volume { get; set; }
        /// <summary>Inner diameter, mm.</summary>
        public double IDiam { get; set; }
        public string GCSerialNumber { get; set; }
        /// <summary>Inlet the liner is installed in; 0 when in stock.</summary>
        public int Location { get; set; }

        public Liner() { }

        /// <summary>Catalog fields only; a null type leaves everything at its default.</summary>
        public Liner(GCLinerType dbType)
        {
            if (dbType == null) return;
            PartNumber = dbType.PartNumber;
            Manufacturer = dbType.MfgrName;
            Description = dbType.Description;
            Volume = dbType.Volume;
            IDiam = dbType.IDiam;
            GCSerialNumber = string.Empty;
        }

        /// <summary>The row's catalog part first, then the row's own fields.</summary>
        public Liner(GCLiner dbItem)
            : this(dbItem == null ? null : dbItem.CatalogItem)
        {
            if (dbItem == null) return;
            Id = dbItem.Oid;
            LotNumber = dbItem.LotNumber;
            GCSerialNumber = dbItem.GCSerialNumber;
            Location = dbItem.Location;
        }

        /// <summary>Full copy.</summary>
        public Liner(Liner liner)
        {
            if (liner == null) return;
            Id = liner.Id;
            LotNumber = liner.LotNumber;
            PartNumber = liner.PartNumber;
            Manufacturer = liner.Manufacturer;
            Description = liner.Description;
            Volume = liner.Volume;
            IDiam = liner.IDiam;
            GCSerialNumber = liner.GCSerialNumber;
            Location = liner.Location;
        }

        public override string ToString()
        {
            return Utility.ShowObject(this);
        }

        /// <summary>Catalog lookup only; null for an empty part number or no match.</summary>
        public static Liner RetrieveLiner(string partNumber)
        {
            if (string.IsNullOrEmpty(partNumber)) return null;
            var catalogItem = DBAccess.session.Query<GCLinerType>().FirstOrDefault(c => c.PartNumber == partNumber);
            return catalogItem == null ? null : new Liner(catalogItem);
        }

        /// <summary>
        /// Adds a stock item of the catalog part (with its lot number) and returns it; one liner per
        /// GC inlet, so a liner already in that inlet moves to location 0. Null for an unknown part or
        /// on any database error.
        /// </summary>
        public static Liner RetrieveLiner(string partNumber, string lotNumber, string gcSerialNumber = "", int location = 0)
        {
            try
            {
                var session = DBAccess.session;
                var catalogItem = session.Query<GCLinerType>().FirstOrDefault(c => c.PartNumber == partNumber);
                if (catalogItem == null) return null;
                if (!string.IsNullOrEmpty(gcSerialNumber) && location > 0)
                {
                    foreach (var o in session.Query<GCLiner>().Where(c => c.GCSerialNumber == gcSerialNumber && c.Location == location))
                    {
                        o.Location = 0;
                        o.Save();
                    }
                }
                var dbItem = new GCLiner(session)
                {
                    LotNumber = lotNumber,
                    CatalogItem = catalogItem,
                    GCSerialNumber = gcSerialNumber,
                    Location = location,
                    ActionDate = DateTime.UtcNow,
                };
                dbItem.Save();
                return new Liner(dbItem);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static List<Liner> GetCatalog()
        {
            return DBAccess.session.Query<GCLinerType>().Select(x => new Liner(x)).ToList();
        }

        /// <summary>
        /// Cuts text longer than the database columns and warns once; Ignore when nothing was cut.
        /// A cut unlinks the liner from its stock row (Id 0).
        /// </summary>
        public DialogResult ValidateStrings()
        {
            var sb = new StringBuilder();
            Manufacturer = Fit(sb, Lookup18N.LUMan, Manufacturer, DBAccess.GetSizeAttribute<GCItemType>("MfgrName"));
            PartNumber = Fit(sb, Lookup18N.LUPart, PartNumber, DBAccess.GetSizeAttribute<GCItemType>("PartNumber"));
            Description = Fit(sb, Lookup18N.LUDescription, Description, DBAccess.GetSizeAttribute<GCItemType>("Description"));
            LotNumber = Fit(sb, Lookup18N.LU_LotNumber, LotNumber, DBAccess.GetSizeAttribute<GCLiner>("LotNumber"));
            if (sb.Length <= 0) return DialogResult.Ignore;
            if (Id > 0)
            {
                sb.AppendLine(Lookup18N.DBLinkageRemoved);
                Id = 0;
            }
            sb.Insert(0, Lookup18N.FollowingAreTruncated + Environment.NewLine);
            return MessageBox.Show(sb.ToString(), Lookup18N.MultiByteUsageRestriction, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        static string Fit(StringBuilder sb, string label, string value, int size)
        {
            string s = DBAccess.TruncateMultiByteString(value, size);
            if (s == null) return value;
            sb.AppendFormat("{0}: {1} -> {2}", label, value, s).AppendLine();
            return s;
        }
    }
}
