using Agilent.Analytical.UIShared;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using static Agilent.Analytical.JaldeZa.DBAccess;

namespace Agilent.Analytical.JaldeZa.STEP
{
  public class Products
  {
    /// <summary>A web of lists and dictionaries structured after STEP XML input.</summary>
    class ProductX
    {
      public string          ID;
      public string          Catgy;
      public Dictionary<string,string> Attribs;  
      public virtual void CollectAttributes(ProductValues[] values)
      {
        this.Attribs = new Dictionary<string, string>();
        foreach (Value val in values[0].Value)
        { // Exclude "Effective" and "Current" attributes
          if (!(val.AttributeID.StartsWith("Effective") || val.AttributeID.StartsWith("Current")))
                Attribs.Add(val.AttributeID, val.Value1);
        }
        if (values[0].MultiValue != null)
        {
          foreach (ProductValuesMultiValue val in values[0].MultiValue)
          { // Exclude "Current Init Time" attribute ... and save space
            if (!(val.AttributeID.StartsWith("Effective") || val.AttributeID.StartsWith("Current")))
              Attribs.Add(val.AttributeID, val.Value[0].Value1);
          }
        }
      }
      public override string ToString() => string.Format("{0}: '{1}' {2}", ID, Catgy, Attribs.Count);

    } // ProductX

    private class ColumnX : ProductX
    {
      public static string[] ID_Exclude = new string[]{ "PRODGRP_741162" };
    }

    private class LinerX : ProductX
    {
      public static string[] ID_Exclude = new string[]{ "PRODGRP_787588", "PRODGRP_787589", "PRODGRP_787590",
                                                        "PRODGRP_787591", "PRODGRP_923920", "PRODGRP_787586" };
    }

    private class SyringeX : ProductX
    {
      public static string[] ID_Exclude = new string[]{ "PRODGRP_741454", "PRODGRP_741456", "PRODGRP_741455" };
    }

    private static readonly String[] Entities = "&#181;|&#186;|&#197;|&#946;" .Split( '|');
    private static readonly String[] Chars    = "µ|º|Å|β"                     .Split( '|');

    private List<ColumnX>     stepColumns = new List<ColumnX>();   private const String    ColumnId = "CTGY_740972";
    private List<LinerX>      stepLiners = new List<LinerX>();    private const String     LinerId = "PRODGRP_787535";
    private List<SyringeX>    stepSyringes = new List<SyringeX>();  private const String   SyringeId = "PRODGRP_741450";

    /// <summary>Load the STEP XML; any error is shown and then rethrown.</summary>
    public static Products LoadProducts( string xmlFileName)
    {
      try
      {
        using( var reader = new FileStream( xmlFileName, FileMode.Open, FileAccess.Read))
        using( var  xmlRdr = XmlReader.Create( reader))
        { // Id of the <Product> has a prefix naming the object
          XmlSerializer xmlSer = new XmlSerializer( typeof( STEPProductInformation));
          return new Products( xmlSer.Deserialize( xmlRdr) as STEPProductInformation, xmlFileName);
        }
      }
      catch( Exception ex)
      { MessageBox.Show( ex.ToString(), "ERROR!");
        throw;
      }
    }  string ReportFile = "Report.txt";

    private Products()
    {
    }

    public String DataFile { get; private set; }

    /// <summary>Parse the JPL and populate local fields.</summary>
    private Products( STEPProductInformation spi, String xmlFile)
    {
      if (spi == null) return;

      Info     = spi;   DataFile   = xmlFile;
      ReportFile = Path.ChangeExtension( xmlFile, "txt");
      if (File.Exists( ReportFile)) File.Delete( ReportFile);

			Dictionary<String,Int32> attColumns=new Dictionary<String,Int32>(), attLiners=new Dictionary<String,Int32>(), attSyringes=new Dictionary<String,Int32>();

      foreach (Product prod in spi.Products)
      {
        switch ("" + prod.ID)
        {
          case ColumnId:  (stepColumns, attColumns)   = CollectProduct<ColumnX >( prod, ColumnX .ID_Exclude); break;
          case  LinerId:  (stepLiners,  attLiners)    = CollectProduct<LinerX  >( prod,  LinerX .ID_Exclude); break;
          case SyringeId: (stepSyringes, attSyringes) = CollectProduct<SyringeX>( prod, SyringeX.ID_Exclude); break;
        }
      }
      var   l = from a in attLiners  where   attSyringes. ContainsKey(a.Key) && attColumns.ContainsKey(a.Key) select a;
      File.AppendAllText(     ReportFile, "Common Attributes" + Environment.NewLine);
      File.AppendAllLines(    ReportFile, l.Select(a => a.Key));
    }

    /// <summary>A generic function that pulls the products of an JPL type.</summary>
    private (List<T> px, Dictionary<string,int> atts) CollectProduct<T>( Product prod, string[] excludedIds) where T: ProductX, new()
    { var px = new List<T>();
      CollectProduct<T>( prod.Product1, excludedIds, prod.Name, px);

      File.AppendAllLines( ReportFile, new string[]{ string.Format( "{0} {1}'s: ID Ctgy #Atts", px.Count, typeof(T).Name)});
      File.AppendAllLines( ReportFile, px.Select(p => p.ToString()));
      var atts = new Dictionary<string,Int32>();
      foreach (var f in px) foreach (var a in f.Attribs)
      {
        if (atts.ContainsKey( a.Key)) atts[a.Key]++;
        else                          atts.Add( a.Key, 1);
        
      }
      File.AppendAllLines( ReportFile, atts.Select( a => a.ToString()));
      File.AppendAllLines( ReportFile, new string[]{ "**********"});
      return (px, atts);
    }
    
    /// <summary>Recursively gather the part numbers below the given products into px.</summary>
    private List<T> CollectProduct<T>( Product[] product1, String[] excludedIds, String name, List<T> px) where T: ProductX, new()
    {
        foreach (Product prod in product1)
      {
        if (prod.UserTypeID == "PartNumber")
        {
          T p = new T() { ID=prod.ID, Catgy=name};
          p.CollectAttributes( prod.Values);
          px.Add( p);
        }
        else if ((prod.Product1 != null) && !excludedIds.Any( i => i == prod.ID))
          CollectProduct<T>( prod.Product1, excludedIds, prod.Name, px);
      }
      return px;
    }

    /// <summary>If not null, the product info from the STEP XML.</summary>
    private STEPProductInformation Info { get; set; }

    /// <summary>Map the STEP columns to catalog column definitions.</summary>
    public List<ColumnDef> GetColumns()
    { List<ColumnDef> cols = new List<ColumnDef>();
      foreach (var c in stepColumns) { var cx = MakeColumnX( c); if (cx != null) cols.Add( cx); }
      return cols;
    }

		public List<LinerDef> GetLiners()
    { List<LinerDef> liners = new List<LinerDef>();
      foreach (var l in stepLiners) { var lx = MakeLinerX( l); if (lx != null) liners.Add( lx); }
      return liners;
    }

		public List<SyringeDef> GetSyringes()
    { var syrs = new List<SyringeDef>();
      foreach (var s in stepSyringes) { SyringeDef sx = MakeSyringeX(s); if (sx != null) syrs.Add( sx); }
      return syrs;
    }
    
    // = = = = = = = = = = = = = = = = = = = = = M A P P I N G = = = = = = = = = = = = = = = = = = = = =

    static T ProductFactoryX<T>( ProductX product) where T: ProductDef, new()
    { if (product == null) return default(T);
      T px = new T();
      try 
      {
        if (!product.Attribs.TryGetValue( "Manufacturer Name", out String mfg))
            mfg = "Agilent";
        if (mfg.Contains( "Agilent")) mfg = "Agilent";

        px.Manufacturer     = mfg;
        px.PartNumber       = product.ID; // This is the CatalogID
        px.Attribs          = product.Attribs; 
        px.Attributes       = product.Attribs.Select( v => new KeyValuePair<String, String>( v.Key, v.Value)).ToList();
        
        String  scratch    = (px.Attribs.TryGetValue( "PartNumberDescription", out scratch) ? scratch :
                             (px.Attribs.TryGetValue( "SAPShortDescription",   out scratch) ? scratch : String.Empty));
        scratch = scratch.Replace( "Agilent", String.Empty);
        scratch = scratch.Replace( "J&W",     String.Empty);
        px.Description      = scratch.Trim();  // This should be the full description.
        px.Keywords         = product.Catgy;
      }
      catch( Exception ex) { MessageBox.Show( ex.ToString(), "ProductFactory Error"); }

      return px;
    }

    /// <summary>Pull in STEP data and map it to this catalog.</summary>
    static ColumnDef MakeColumnX( ColumnX product)
    {
      ColumnDef cx = ProductFactoryX<ColumnDef>( product);
      if (cx == null) return cx;

      try
		  { cx.CageSize  = cx.Attribs.TryGetValue( "GCColumnFormat",        out String value) ? value :
                           cx.Attribs.TryGetValue( "Cage Size",             out      value) ? value :
                                 cx.PartNumber.EndsWith( "INT") ? colIntuvo :
                                 cx.PartNumber.EndsWith( "LTM") ? colFormLTM :
                                                                 String.Empty;
			  if (cx.Attribs.TryGetValue( "Length",                     out value) ||
					  cx.Attribs.TryGetValue( "Lengthm",                    out value) ||
					  cx.Attribs.TryGetValue( "PackedColumnLength",         out value))
			  { cx.Dims = "L:" + value;
				  cx.Length   = StringToDouble( value, 0);
			  }
			  if (cx.Attribs.TryGetValue( "GC-ID(mm)",                  out value) ||
						cx.Attribs.TryGetValue( "InnerDiameterID",              out value))
			  { cx.Dims = cx.Dims + " x D:" + value;
				  cx.Diameter = StringToDouble( value, 0) * 0.001;
			  }
			  if (cx.Attribs.TryGetValue( "Filmm",                      out value) ||
					  cx.Attribs.TryGetValue( "FilmThickness",                out value))
			  { cx.Dims = cx.Dims + " x t:" + value;
				  cx.Film = StringToDouble( value, 0) * 1.0e-6;
			  }
			  if (cx.Attribs.TryGetValue( "GuardLength",                out value))
			  { cx.Dims = cx.Dims + "(" + value + ")";
				  cx.Guard    = StringToDouble( value, 0);
        }
			  cx.PhaseRatio   = Agilent.Analytical.UIShared.FlowEngine.ApproximatePhase_Ratio( cx.Diameter, cx.Film); 
        if (cx.Attribs.TryGetValue( "Phase", out value))
          cx.Phase = ReplaceCharacterEntities( value);
        else if (!String.IsNullOrEmpty( cx.Description)) // May be empty, but should not be null at this point
          cx.Phase = cx.Description.Trim();
			  if (cx.Attribs.TryGetValue( "TemperatureRange", out value) ||
						cx.Attribs.TryGetValue( "GCColumnMaximumTemperature", out value))
				  cx.TempRange = value;
			  ParseTempRange( value, cx);

        cx.IsObsolete   = cx.Keywords.Contains( "Archive");
			  cx.GetKeyWords( ColumnKWs, true);
      }
      catch (Exception ex)
      { MessageBox.Show( ex.ToString()); }

		  return cx;
    }

		/// <summary>Pull in STEP data and map it to this catalog.</summary>
		static LinerDef MakeLinerX( LinerX product)
    { LinerDef  lx = ProductFactoryX<LinerDef>( product);
      if (lx == null) return null;

			lx.IDiam =         lx.Attribs.TryGetValue( "InnerDiameterID",    out String value) ? value :
                lx.Attribs.TryGetValue( "Id(mm)",               out      value) ? value : String.Empty;
		 	if (lx.Attribs.TryGetValue( "Volume",             out value))
				lx.Volume         = value;
			if (lx.Attribs.TryGetValue( "Package Quantity",   out value) || 
					lx.Attribs.TryGetValue( "Unit Quantity",      out value))
				lx.Unit_Quantity  = value;

			lx.GetKeyWords( LinerKWs, true);
      return lx;
    }

		/// <summary>Pull in STEP data and map it to this catalog.</summary>
		static SyringeDef MakeSyringeX( SyringeX product)
    { SyringeDef  sx = ProductFactoryX<SyringeDef>( product);
      if (sx == null) return null;

      if (sx.Attribs.TryGetValue( "PlungerTipMaterial", out String value))
      {
        sx.SyringeDescription = value;
        if (string.IsNullOrEmpty( sx.Description))
          sx.Description = value;
      }
      String test = sx.Description.ToLower();
      if	 (test.Contains( "ctc")   || test.Contains( "pal")    || test.Contains( "lc") ||
          test.Contains( "kit")   || test.Contains( "smart")  || 
          test.Contains( "syringe for") || test.Contains( "syringe body") || test.Contains( "syringe plunger"))
        return null;

			if (sx.Attribs.TryGetValue( "Volume", out value))
				sx.Volume         = value;
			if (sx.Attribs.TryGetValue( "Type",   out value))
				sx.Type           = value;
			if (sx.Attribs.TryGetValue( "Needle", out value))
				sx.Needle         = value;
			if (sx.Attribs.TryGetValue( "Gauge",  out value))
				sx.Gauge          = value;
			if (sx.Attribs.TryGetValue( "SciQuestCategory", out value) && (value.Contains( "Replacement Parts")))
  			return null;

			sx.GetKeyWords( SyringeKWs, false);
			if	(String.IsNullOrEmpty( sx.Keywords)) return null;
			if	(sx.Keywords.Contains( "LC")) return null;
			  
      return sx;
    }

    // = = = = = = = = = = = = = = = = = = = L E X I C O N = = = = = = = = = = = = = = = = = = = = =

    private static readonly String[]
      ColumnKWs  = new String[]{ "CapillaryColumnPhase", "Polarity", "GCColumnType", "CapillaryTubing",
                                 "PhaseFamily", "SelectionCriteria", "WithSmartKey",
                                 "PackedColumnPhase", "PackedColumnConfiguration", "PackedColumnMaterial", "PackedColumnSupport"},
      LinerKWs   = new String[]{ "InjectionType", "TaperType",
                                 "LinerMaterial", "LinerDeactivation" },
      SyringeKWs = new String[]{ "NeedlePointStyle",
                                 "PlungerTipMaterial" };

    #region SETPXForm.cs
    // = = = = = = = = = = = M I S C = = = = = = = = = = = = = = = =

    /// <summary>Swap the characters in an HTML string for the actual characters</summary>
    public static String ReplaceCharacterEntities( String s)
    { if (!string.IsNullOrEmpty( s) && s.Contains( "&#"))
        for( int i = 0;   i < Entities.Length;   i++)
          s = s.Replace( Entities[i], Chars[i]);
      return s;
    }

    /// <summary>Try to figure a temperature range string into the def properties.</summary>
    public static void ParseTempRange( String value, ColumnDef def)
    { if (value == null) value = String.Empty;
      double[] temps = new double[3];
      double d;
      Boolean invalid = false;
      StringBuilder  sb = new StringBuilder();
      value += " ";
      int    count = 0;
      foreach( char c in value)
      { if (invalid)
        { if (c == ';') invalid = false; //e.g. 280.5°?? This ';' is the end of the special character
        }
        else if ((sb.Length > 0) && !Char.IsDigit( c))
        {	invalid = (c == '&');
          if (double.TryParse( sb.ToString(), out d))
          { temps[count++] = d;
            if (count > 2) break;
          }
          sb.Length = 0;
        }
        else
          if (Char.IsDigit( c) || ((sb.Length == 0) && (count <= 0) && (c == '-' || c == '+')))
           sb.Append( c);
        else
          invalid = (c == '&'); // Some products may use <= or >=...
      }
      double DefTemp    = 281.0;
      def.Attribs.TryGetValue( "MinimumTemperature", out String smin);
      double DefMinTemp = DBAccess.StringToDouble( smin, -1);

      do
      {
        switch( count)
        { case 0: def.MinTemp = DefMinTemp;
                  def.MaxTemp = def.ProgTemp = DefTemp;
                  break;
          case 1: def.MaxTemp = def.ProgTemp = temps[0];
                  def.MinTemp  = DefMinTemp;
                  count        = 0;
                  break;
          case 2: count        = 0;
                  if      (temps[0] > temps[1])
                    count      = 1;
                  else if (temps[0] <= 60.0)
                  { def.MinTemp =  temps[0];
                    def.ProgTemp = def.MaxTemp = temps[1];
                  }
                  else
                  { def.MinTemp =  DefMinTemp;
                    def.MaxTemp =  temps[0];
                    def.ProgTemp = temps[1];
                  }
                  break;
          case 3: if    (temps[1] > temps[2])
                      count    = 2;
                  else
                  { count      = 0;
                    def.MinTemp = temps[0];
                    def.MaxTemp = temps[1];
                    def.ProgTemp = temps[2];
                  }
                  break;
        }
      }
      while( count > 0);
     }

    #endregion
  }

}

namespace Agilent.Analytical.JaldeZa.STEP
{
	#pragma warning disable 1591

  #region ProductsTypes

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public class Product {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Name;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ClassificationReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ProductClassificationReference[] ClassificationReference;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ProductCrossReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ProductProductCrossReference[] ProductCrossReference;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AssetCrossReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ProductAssetCrossReference[] AssetCrossReference;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Values", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ProductValues[] Values;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AttributeLink", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ProductAttributeLink[] AttributeLink;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Product")]
    public Product[] Product1;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserTypeID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ParentID;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class ProductClassificationReference {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClassificationID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class ProductProductCrossReference {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Value", typeof(Value))]
    public Value[] MetaData;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProductID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
  public class Value {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AttributeID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Derived;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UnitID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value1;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class ProductAssetCrossReference {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Value", typeof(Value))]
    public Value[] MetaData;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AssetID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class ProductValues {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Value", IsNullable=true)]
    public Value[] Value;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MultiValue", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ProductValuesMultiValue[] MultiValue;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class ProductValuesMultiValue {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Value", IsNullable=true)]
    public Value[] Value;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AttributeID;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class ProductAttributeLink {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AttributeID;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public class MetaData {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Value", IsNullable=true)]
    public Value[] Value;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute("STEP-ProductInformation", Namespace="", IsNullable=false)]
  public class STEPProductInformation {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Product", typeof(Product), IsNullable=false)]
    public Product[] Products;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExportTime;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExportContext;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContextID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string WorkspaceID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UseContextLocale;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public class NewDataSet {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MetaData", typeof(Value[]))]
    [System.Xml.Serialization.XmlElementAttribute("Product", typeof(Product))]
    [System.Xml.Serialization.XmlElementAttribute("STEP-ProductInformation", typeof(STEPProductInformation))]
    [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value), IsNullable=true)]
    public object[] Items;
  }
  #endregion ProductsTypes
  
  #pragma warning restore 1591
}
