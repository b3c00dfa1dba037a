/*
 * Represents one liner in inventory, tied through the "Inventory" association to its GCLinerType
 * catalog entry and carrying a lot number. CopyData re-resolves the catalog entry by part number
 * in the target object's session before copying location, GC serial number and lot number, then
 * hands the rest to the GCItem base copy.
 */
using System.Linq;

using DevExpress.Xpo;

namespace Agilent.Analytical.JaldeZa
{
    //***********************************************************************************
    [DeferredDeletion(false)]
    public class GCLiner : GCItem
    {
        /// <summary>
        /// Semicolon-separated field list that places the liner fields Identifier, LotNumber and
        /// ActionDate between the inherited PreDisplayItems and PostDisplayItems.
        /// </summary>
        internal static readonly string DisplayItems = (PreDisplayItems + ";"
               + "Identifier;LotNumber;ActionDate;" + PostDisplayItems);
        internal static readonly HelpTopics HelpTopic = HelpTopics.LinerInventory;

        #region Members
        GCLinerType m_catalogItem;
        string      m_lotNumber;
        #endregion

        #region Constructors
        //-----------------------------------------------------------
        public GCLiner() : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        //-----------------------------------------------------------
        public GCLiner(Session session)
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
        public GCLinerType CatalogItem
        {
            get { return m_catalogItem; }
            set { DoSetPropertyValue("CatalogItem", ref m_catalogItem, value); }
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
            // The cast throws if the argument is a catalog type other than GCLinerType; a null
            // argument clears the link.
            CatalogItem = (GCLinerType)itemType;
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
            GCLiner item = source as GCLiner;
            if (item != null)
            {
                // The catalog entry is looked up again by part number in this object's session
                // instead of reusing the source's reference, so the link belongs to the session
                // that owns this copy.
                string pn = source.GetCatalogPartNumber();
                if (!string.IsNullOrEmpty(pn))
                {
                    XPCollection<GCLinerType> cat = new XPCollection<GCLinerType>(Session);
                    // If no catalog entry has that part number, CatalogItem becomes null; an empty
                    // part number leaves the current link unchanged.
                    CatalogItem = cat.FirstOrDefault(x => x.PartNumber == pn);
                }

                GCSerialNumber = item.GCSerialNumber;
                Location     = item.Location;
                LotNumber    = item.LotNumber;
            }
            // Runs for any source, so a source that is not a GCLiner still gets the base-level
            // copy.
            return base.CopyData(source);
        }

        //-----------------------------------------------------------
        public override GCItem CopyData(GCItem source, UnitOfWork uow)
        {
            // Creating the copy in the given unit of work makes the catalog lookup in
            // CopyData(source) run against that unit of work.
            GCLiner copy = new GCLiner(uow);
            copy.CopyData(source);
            return copy;
        }
        #endregion

        //-----------------------------------------------------------
        public override string ToString()
        {
            // For Oid 5, lot "L1" and catalog part "X" this gives "#5: LN L1 --> X"; with no
            // catalog entry the arrow is followed by nothing.
            return string.Format("#{0}: LN {1} --> {2}",
                    Oid, LotNumber, GetCatalogPartNumber());
        }
    }
}
