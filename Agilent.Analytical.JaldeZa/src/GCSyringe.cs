/*
 * Represents one syringe in inventory, mapped to its own table and tied through the "Inventory"
 * association to its GCSyringeType catalog entry, with a lot number. CopyData re-resolves the
 * catalog entry by part number in the target object's session before copying location, GC serial
 * number and lot number, then hands the rest to the GCItem base copy.
 */
using System.Linq;

using DevExpress.Xpo;

namespace Agilent.Analytical.JaldeZa
{
    //***********************************************************************************
    [MapInheritance(MapInheritanceType.OwnTable)]
    [DeferredDeletion(false)]
    public class GCSyringe : GCItem
     {
        /// <summary>
        /// Semicolon-separated field list that places the syringe fields Identifier, LotNumber and
        /// ActionDate between the inherited PreDisplayItems and PostDisplayItems.
        /// </summary>
        internal static readonly string DisplayItems = (PreDisplayItems + ";"
               + "Identifier;LotNumber;ActionDate;" + PostDisplayItems);
        internal static readonly HelpTopics HelpTopic = HelpTopics.SyringeInventory;

        #region Members
        GCSyringeType m_catalogItem;
        string        m_lotNumber;
        #endregion

        #region Constructors
        //-----------------------------------------------------------
        public GCSyringe() : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        //-----------------------------------------------------------
        public GCSyringe(Session session)
            : base(session)
        {
            // This constructor is used when an object is created from code.
        }
        //-----------------------------------------------------------
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #endregion

        #region Properties
        //-----------------------------------------------------------
        [Association("Inventory")]
        [LocalizedDisplayName("LU_CatalogItem")]
        public GCSyringeType CatalogItem
        {
            get { return m_catalogItem; }
            // Assigned through XPO's SetPropertyValue, so XPO maintains the association and raises
            // its change notification.
            set { SetPropertyValue("CatalogItem", ref m_catalogItem, value); }
        }
        //-----------------------------------------------------------
        public override string GetCatalogPartNumber()
        {
            // Gives an empty string rather than null when no catalog entry is linked.
            if (CatalogItem != null)
                return CatalogItem.PartNumber;
            return string.Empty;
        }

        //-----------------------------------------------------------
        public override void SetCatalogPart(GCItemType itemType)
        {
            // The cast throws if the argument is a catalog type other than GCSyringeType; a null
            // argument clears the link.
            CatalogItem = (GCSyringeType)itemType;
        }

        //-----------------------------------------------------------
        [Size(20)]
        [LocalizedDisplayName("LU_LotNumber")]
        public string LotNumber
        {
            get { return m_lotNumber; }
            set { DoSetPropertyValue("LotNumber", ref m_lotNumber, value); }
        }
        #endregion

        #region CopyData

        //-----------------------------------------------------------
        public override GCItem CopyData(GCItem source)
        {
            GCSyringe item = source as GCSyringe;
            if (item != null)
            {
                // The catalog entry is looked up again by part number in this object's session, so
                // the link belongs to the session that owns this copy rather than to the source's.
                string pn = source.GetCatalogPartNumber();
                if (!string.IsNullOrEmpty(pn))
                {
                    XPCollection<GCSyringeType> cat = new XPCollection<GCSyringeType>(Session);
                    // If no catalog entry has that part number, CatalogItem becomes null; an empty
                    // part number leaves the current link unchanged.
                    CatalogItem = cat.FirstOrDefault(x => x.PartNumber == pn);
                }

                GCSerialNumber = item.GCSerialNumber;
                Location     = item.Location;
                LotNumber    = item.LotNumber;
            }
            // Runs for any source, so a source that is not a GCSyringe still gets the base-level
            // copy.
            return base.CopyData(source);
        }

        //-----------------------------------------------------------
        public override GCItem CopyData(GCItem source, UnitOfWork uow)
        {
            // Creating the copy in the given unit of work makes the catalog lookup in
            // CopyData(source) run against that unit of work.
            GCSyringe copy = new GCSyringe(uow);
            copy.CopyData(source);
            return copy;
        }
        #endregion

        //-----------------------------------------------------------
        public override string ToString()
        {
            // For Oid 7, lot "S2" and catalog part "Y" this gives "#7: LN S2 --> Y".
            return string.Format("#{0}: LN {1} --> {2}",
                    Oid, LotNumber, GetCatalogPartNumber());
        }
     }
}
