
/*
 * Holds one Metadata object shared by every caller through Supplier. It is parsed from the default
 * XML when the type is first used, and callers can later replace it with a built object or with
 * new XML text.
 */
namespace Agilent.Analytical.GC7890.MSS {
    public class WSMetadataMSS {
        private static WSMetadataMSS s_WSMetadata = new WSMetadataMSS();
        private Metadata m_metadata;

        private WSMetadataMSS() 
        {
            this.SetMetadata(mss18N.DefaultMetadata);
        }

        /// <summary>
        /// Class is now a singleton.
        /// </summary>
        public static WSMetadataMSS Supplier {
            get {
                return s_WSMetadata;
            }
        }

        public Metadata Current {
            get {
                return this.m_metadata;
            }
            set {
                this.m_metadata = value;
            }
        }

        public void SetMetadata(string xmlMetadata) {
            // Parsing finishes before the assignment, so if GetFromXml throws, Current keeps its
            // previous object.
            this.Current = Utility.GetFromXml<Metadata>(xmlMetadata);
        }
    }
}
