namespace Agilent.Analytical.JaldeZa
{
	/// <remarks>The ID of the topics support exactly match Javascript ID attributes</remarks>
	public enum HelpTopics
	{ 
	  /// <remarks>The dialog that manages the Catalog DB.</remarks>
	  CatalogDB,
    /// <remarks>Wizard item on CalChrom's desktop</remarks>
	  CalibrateColumn,
	  /// <summary>
	  /// Each member name must stay spelled exactly as its help ID, so renaming one breaks that
	  /// match.
	  /// </summary>
	  InventoryDB,

	  /// <remarks> Create or modify a column definition. </remarks> 
	  NewColumn,
	  EditColumn,
    
    /// <remarks> Describe the different properties of the column, liner, and syringes.
    /// <para>The column dims; i.e. Film thickness and inner diameter </para>
    /// </remarks> 
    ColumnSelection,
    
    /// <remarks> The left/right column pulldown items. </remarks> 
    LinerSelection,
    
    /// <remarks> Left/right syringe selection pulldown items. </remarks> 
    SyringeSelection,

    /// <remarks> Column, liner and syringe inventories. </remarks> 
    ColumnInventory,
    
    /// <remarks> Column, liner and syringe inventories. </remarks> 
    LinerInventory,
    
    /// <remarks> Column, liner and syringe inventories. </remarks> 
    SyringeInventory,

    /// <summary>
    /// Values are implicit, so a member inserted above this one renumbers everything after it.
    /// </summary>
    Undefined,

    /// <remarks> The column editor opened from an instrument's column (it can pick from the inventory). </remarks>
    CatalogColumnEditor,

    /// <remarks> The column editor opened for a catalog entry. </remarks>
    LocalColumnEditor,
	}
}
