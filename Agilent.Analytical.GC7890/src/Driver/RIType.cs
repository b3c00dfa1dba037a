/*
 * Tags a value kind: none 0, integer 1, double 2, string 3.
 */
namespace Agilent.Analytical.GC7890.Driver {
    public enum RIType {
        eNONE               = 0,

        eINTEGER            = 1,

        eDOUBLE             = 2,

        eSTRING             = 3
    }
}
