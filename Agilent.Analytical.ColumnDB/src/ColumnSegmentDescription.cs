/*
 * Models a column as a main description plus up to three optional auxiliary segments. Each segment
 * has its own nominal length, diameter, film thickness and heater index. ColumnDescriptionEx holds
 * the segments in AuxSegments, which exists only while IsComposite is true. CheckForComposite
 * discards that array when no segment has a positive length. DescribeSegments appends a readable
 * list of the non-empty segments to the base text, naming each heater through a zone-name array.
 */
using Agilent.Analytical.UIShared;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Agilent.Analytical.ColumnDB
{
  /// <summary>
  /// Supplemental Column Description Record.
  /// The Column Description has optional supplemental records for composite columns.
  /// This holds the supplemental records.
  /// </summary>
  public class ColumnSegmentDescription
  {
    /// <summary>
    /// Values double as indexes into ColumnDescriptionEx.AuxSegments, and their names are printed
    /// as segment labels, so the order must match the array layout; Seg2 also fixes the array size
    /// at 3.
    /// </summary>
    public enum EId { inSeg = 0, outSeg = 1, Seg2 = 2 }

    public ColumnSegmentDescription() { }

    /// <summary>
    /// Forwards to SetParameters, so both ways of building a segment set the same four values.
    /// </summary>
    public ColumnSegmentDescription(double l, double d, double t, int heaterId) {
      SetParameters( l, d, t, heaterId);
    }

    public void SetParameters(double l, double d, double t, int heaterId) {
      NominalLength   = l;
      NominalDiameter = d;
      FilmThickness   = t;
      HeaterId        = heaterId;
    }

    #region Parameter Properties
    public double NominalLength { get; set; }
    public double NominalDiameter { get; set; }
    public double FilmThickness { get; set; }
    /// <summary>
    /// Used by DescribeSegments as an index into the zoneNames array to name the heater.
    /// </summary>
    public int HeaterId { get; set; }
    #endregion
  }

  public class ColumnDescriptionEx : ColumnDescription {
    public ColumnDescriptionEx() { }

    /// <summary>
    /// Copies the base fields and leaves the column non-composite; set IsComposite to true
    /// afterwards to get segment slots.
    /// </summary>
    public ColumnDescriptionEx(ColumnDescription description) {
      CopyFrom( description);
      AuxSegments = null;
    }

    public override string ToString() { return ToString(ColAddCat.HeatingZones); }
    public string ToString(string[] zoneNames) { return base.ToString() + DescribeSegments(zoneNames); }
    public string DescribeSegments() { return DescribeSegments( ColAddCat.HeatingZones); }
    /// <summary>
    /// Returns an empty string for non-composite columns. Otherwise it writes a header naming the
    /// main heater, or "???" when HeaterID is past the end of zoneNames. It then writes one line
    /// per segment with a positive length, labelled by its EId name, e.g. index 1 gives "  outSeg
    /// Heated By zone: L x D x T". Calling it can clear AuxSegments through CheckForComposite.
    /// </summary>
    public string DescribeSegments(string[] zoneNames) {
      StringBuilder sb = new StringBuilder();
      if( CheckForComposite()) {
        string sMainHeatZone = (HeaterID < zoneNames.Length) ? zoneNames[ HeaterID] : "???";
        sb.AppendLine( "Main Segment Heated By " + sMainHeatZone).AppendLine( "Additional Segments:");
        for( int i = 0; i < AuxSegments.Length; ++i) {
          if( 0 < AuxSegments[i].NominalLength) {
            sb.AppendLine( String.Format("  {0} Heated By {4}: {1} x {2} x {3}",
              ((ColumnSegmentDescription.EId)i).ToString(), // {0}
              AuxSegments[i].NominalLength.RawToFormat( UnitsTypes.LongLengths), // {1}
              AuxSegments[i].NominalDiameter.RawToFormat( UnitsTypes.ShortLengths), // {2}
              AuxSegments[i].FilmThickness.RawToFormat( UnitsTypes.ShortLengths), // {3}
              zoneNames[ AuxSegments[i].HeaterId]) // {4}
            );
          }
        }
      }
      return sb.ToString();
    }

    public static ColumnDescriptionEx MakeDefaultColumn() {
      return new ColumnDescriptionEx(ColumnDescription.MakeDefaultColumn());
    }

    #region Composite Properties
    // Needs to be internal set because classes derived from this one, e.g., Inventory_Calib and Reference_Calibration restore it during partial restoration from their own target object fields.
    public ColumnSegmentDescription[] AuxSegments { get; internal set; } // adding forces existence - removing sets to null
    public bool IsComposite { // remove/add the auxiliary segment description
      get { return AuxSegments != null; }
      set {
        if( value == IsComposite) return; // don't mess if no change
        // One slot per EId value, indexes 0 to 2, so the ((EId)i) labels in DescribeSegments line
        // up with the array.
        if( value) AuxSegments = Utility.NewArray<ColumnSegmentDescription>( (int) ColumnSegmentDescription.EId.Seg2+1);
          else     AuxSegments = null;
      }
    }

    /// <summary>
    /// Returns true as soon as any segment has a positive nominal length. A composite column whose
    /// segments are all zero length is demoted: IsComposite is set false, which discards
    /// AuxSegments, so a later IsComposite = true starts from a fresh array.
    /// </summary>
    public bool CheckForComposite() {
      if( IsComposite) {
        foreach( var segment in AuxSegments) {
          if( 0<segment.NominalLength) return true;
        }
        IsComposite = false;
      }
      return false;
    }
    #endregion
  }
}
