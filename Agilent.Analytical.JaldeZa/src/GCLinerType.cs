/*
 * Keeps the catalog data of an inlet liner as a persistent object and moves it between two other
 * forms: another GCLinerType, which it can be copied from, compared with, have its changes listed
 * against or take changes from, and a LinerDef, whose sizes are text. Each override handles the
 * liner's own fields (volume, inner diameter and unit quantity) and hands the shared catalog
 * fields to the GCItemType base. The Inventory collection links the entry to its stock items.
 */
using System.Linq;
using Agilent.Analytical.UIShared;
using DevExpress.Xpo;

namespace Agilent.Analytical.JaldeZa
{
    /// <summary>
    /// Catalog entry of an inlet liner: part, volume (uL), inner diameter (mm) and pack size. Its
    /// inventory items (GCLiner) refer to it through the "Inventory" association.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [DeferredDeletion(false)]
    public class GCLinerType : GCItemType, IProductDB<LinerDef>
    {
        /// <summary>
        /// Backing fields; the setters below route every change through DoSetPropertyValue with the
        /// property name.
        /// </summary>
        double m_volume;
        double m_iDiam;
        int m_unitQuantity;

        public GCLinerType() : base() { }
        public GCLinerType(Session session) : base(session) { }

        [System.Xml.Serialization.XmlIgnore]
        [Association("Inventory", typeof(GCLiner))]
        [Aggregated, MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LU_Inventory")]
        public XPCollection<GCLiner> Inventory
        {
            get
            {
                // Fetched from the association on each read, then given GCLiner.DisplayItems, so
                // grids bound to it show those columns.
                var col = GetCollection<GCLiner>("Inventory");
                col.DisplayableProperties = GCLiner.DisplayItems;
                return col;
            }
        }

        [LocalizedDisplayName("LUVolume")]
        public double Volume
        {
            get { return m_volume; }
            set { DoSetPropertyValue("Volume", ref m_volume, value); }
        }

        [LocalizedDisplayName("LUID")]
        public double IDiam
        {
            get { return m_iDiam; }
            set { DoSetPropertyValue("IDiam", ref m_iDiam, value); }
        }

        public int UnitQuantity
        {
            get { return m_unitQuantity; }
            set { DoSetPropertyValue("UnitQuantity", ref m_unitQuantity, value); }
        }

        /// <summary>
        /// Takes the liner fields only from another GCLinerType; any other source still has its
        /// common fields copied by the base, whose result is returned.
        /// </summary>
        public override GCItemType CopyData(GCItemType source)
        {
            if (source is GCLinerType src)
            {
                Volume = src.Volume;
                IDiam = src.IDiam;
                UnitQuantity = src.UnitQuantity;
            }
            return base.CopyData(source);
        }

        /// <summary>
        /// Builds a fresh entry inside the given unit of work and fills it from source, so the copy
        /// belongs to uow and not to this object's session.
        /// </summary>
        public override GCItemType CopyData(GCItemType source, UnitOfWork uow)
        {
            return new GCLinerType(uow).CopyData(source);
        }

        public override bool IsDifferent(GCItemType source)
        {
            var liner = source as GCLinerType;
            // A source that is not a liner counts as different; the || chain stops there, so liner
            // is never read when null. Sizes compare through ApproximatelyEqual, the pack size
            // exactly.
            return liner == null || base.IsDifferent(source)
                || !QPInfo.ApproximatelyEqual(Volume, liner.Volume)
                || !QPInfo.ApproximatelyEqual(IDiam, liner.IDiam)
                || UnitQuantity != liner.UnitQuantity;
        }

        /// <summary>
        /// Takes all three liner values from source, changed or not.
        /// </summary>
        public override void UseDifferences(GCItemType source)
        {
            if (source is GCLinerType liner)
            {
                Volume = liner.Volume;
                IDiam = liner.IDiam;
                UnitQuantity = liner.UnitQuantity;
            }
            base.UseDifferences(source);
        }

        public override System.Text.StringBuilder ShowDifferences(GCItemType source, bool exclDesc = false)
        {
            var liner = source as GCLinerType;
            // Null, not an empty builder, when source is not a liner; otherwise each changed field
            // adds one line with this entry's value first and the source's second.
            if (liner == null)
                return null;
            var sb = base.ShowDifferences(source, exclDesc);
            if (!QPInfo.ApproximatelyEqual(Volume, liner.Volume))
                sb.AppendFormat(fmtChange, ColumnDB.Lookup18N.LUVolume, Volume, liner.Volume).AppendLine();
            if (!QPInfo.ApproximatelyEqual(IDiam, liner.IDiam))
                sb.AppendFormat(fmtChange, ColumnDB.Lookup18N.LUID, IDiam, liner.IDiam).AppendLine();
            if (UnitQuantity != liner.UnitQuantity)
                sb.AppendFormat(fmtChange, "Unit Quantity", UnitQuantity, liner.UnitQuantity).AppendLine();
            return sb;
        }

        #region IProductDB
        public new LinerDef GetData()
        {
            return GetData(new LinerDef());
        }

        public LinerDef GetData(LinerDef def)
        {
            base.GetData(def);
            // The numbers become text through ToString(), so the current culture decides the
            // decimal mark.
            def.Volume = Volume.ToString();
            def.IDiam = IDiam.ToString();
            def.Unit_Quantity = UnitQuantity.ToString();
            return def;
        }

        /// <summary>Sizes given as text ("4 mm", "900") are read up to their first blank.</summary>
        public void SetData(LinerDef def)
        {
            base.SetData(def);
            Volume = DBAccess.StringToDouble(def.Volume);
            IDiam = DBAccess.StringToDouble(def.IDiam);
            // The cast drops any fraction: a pack size read as 2.9 becomes 2.
            UnitQuantity = (int)DBAccess.StringToDouble(def.Unit_Quantity, 1);
        }
        #endregion
    }
}
