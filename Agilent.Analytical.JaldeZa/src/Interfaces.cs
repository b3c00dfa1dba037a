using System;

namespace Agilent.Analytical.JaldeZa
{
	/// <summary>Used to indicate the current DB.</summary>
	public enum eDBUsed { Jet, SQLite, Postgres }

  /// <summary>Gets and sets catalog product definitions.</summary>
  /// <typeparam name="T">The local catalog instance variable type.</typeparam>
  public interface IProductDB<T>  where T: ProductDef
  {
    /// <summary>
    /// T is limited to ProductDef types, such as the ColumnDef, LinerDef and SyringeDef built here.
    /// </summary>
    String  GetKeyValue();
    T       GetData();
    T       GetData( T def);
    void    SetData( T def);
  }
}
