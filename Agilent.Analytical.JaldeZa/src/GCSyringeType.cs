/*
 * Keeps the catalog data of an injector syringe as a persistent object, in the same pattern as the
 * liner entry: each override handles the syringe's own volume and needle and hands the shared
 * catalog fields to the GCItemType base. Copying, comparing, listing and taking changes work
 * against another GCSyringeType, while GetData and SetData move the values to and from a
 * SyringeDef, where the volume is text. The Inventory collection links the entry to its GCSyringe
 * stock items.
 */
using Agilent.Analytical.UIShared;
using DevExpress.Xpo;

namespace Agilent.Analytical.JaldeZa
{
    /// <summary>
    /// Catalog entry of an injector syringe: part, volume (uL) and needle. Its inventory items
    /// (GCSyringe) refer to it through the "Inventory" association.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [DeferredDeletion(false)]
    public class GCSyringeType : GCItemType, IProductDB<SyringeDef>
    {
        double m_volume;
        string m_needle;

        public GCSyringeType() : base() { }
        public GCSyringeType(Session session) : base(session) { }

        [System.Xml.Serialization.XmlIgnore]
        [Association("Inventory", typeof(GCSyringe))]
        [Aggregated, MemberDesignTimeVisibility(true)]
        [LocalizedDisplayName("LU_Inventory")]
        public XPCollection<GCSyringe> Inventory
        {
            get
            {
                // Fetched on each read and given GCSyringe.DisplayItems, which sets the columns a
                // bound grid shows.
                var col = GetCollection<GCSyringe>("Inventory");
                col.DisplayableProperties = GCSyringe.DisplayItems;
                return col;
            }
        }

        [LocalizedDisplayName("LUVolume")]
        public double Volume
        {
            get { return m_volume; }
            set { DoSetPropertyValue("Volume", ref m_volume, value); }
        }

        /// <summary>
        /// The column holds at most 40 characters; SetData passes imported needles through
        /// DBAccess.TruncatePropertyValue with this property's name.
        /// </summary>
        [Size(40)]
        [LocalizedDisplayName("LUNeedle")]
        public string Needle
        {
            get { return m_needle; }
            set { DoSetPropertyValue("Needle", ref m_needle, value); }
        }

        public override GCItemType CopyData(GCItemType source)
        {
            if (source is GCSyringeType src)
            {
                Volume = src.Volume;
                Needle = src.Needle;
            }
            return base.CopyData(source);
        }

        public override GCItemType CopyData(GCItemType source, UnitOfWork uow)
        {
            // The copy is created in uow, not in this object's session.
            return new GCSyringeType(uow).CopyData(source);
        }

        public override bool IsDifferent(GCItemType source)
        {
            var syringe = source as GCSyringeType;
            // A non-syringe source counts as different and stops the chain before syringe is used.
            // Needle uses string equality, so a change of case, or null against empty, counts as a
            // difference.
            return syringe == null || base.IsDifferent(source)
                || !QPInfo.ApproximatelyEqual(Volume, syringe.Volume) || Needle != syringe.Needle;
        }

        public override void UseDifferences(GCItemType source)
        {
            if (source is GCSyringeType syringe)
            {
                Volume = syringe.Volume;
                Needle = syringe.Needle;
            }
            base.UseDifferences(source);
        }

        public override System.Text.StringBuilder ShowDifferences(GCItemType source, bool exclDesc = false)
        {
            var syringe = source as GCSyringeType;
            // Null for a non-syringe source; otherwise one line per changed field, this entry's
            // value before the source's.
            if (syringe == null)
                return null;
            var sb = base.ShowDifferences(source, exclDesc);
            if (!QPInfo.ApproximatelyEqual(Volume, syringe.Volume))
                sb.AppendFormat(fmtChange, ColumnDB.Lookup18N.LUVolume, Volume, syringe.Volume).AppendLine();
            if (Needle != syringe.Needle)
                sb.AppendFormat(fmtChange, ColumnDB.Lookup18N.LUNeedle, Needle, syringe.Needle).AppendLine();
            return sb;
        }

        #region IProductDB
        public new SyringeDef GetData()
        {
            return GetData(new SyringeDef());
        }

        public SyringeDef GetData(SyringeDef def)
        {
            base.GetData(def);
            // Volume becomes text in the current culture; Needle passes through as is.
            def.Volume = Volume.ToString();
            def.Needle = Needle;
            return def;
        }

        /// <summary>The volume given as text ("10", "10 uL") is read up to its first blank.</summary>
        public void SetData(SyringeDef def)
        {
            base.SetData(def);
            Volume = DBAccess.StringToDouble(def.Volume);
            Needle = DBAccess.TruncatePropertyValue<GCSyringeType>("Needle", def.Needle);
        }
        #endregion
    }
}
