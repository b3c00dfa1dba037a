using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Utility
{
    /// <summary>
    /// One value of a typed enumeration: it stands for the type <typeparamref name="TDerivedType"/>
    /// and is keyed by that type's name.
    /// </summary>
    [ComVisible(false)]
    public abstract class TypedEnum<TBaseType, TDerivedType> : TypedEnumBase<TBaseType>
        where TBaseType : class
        where TDerivedType : TBaseType
    {
        protected TypedEnum()
            : base(typeof(TDerivedType), typeof(TDerivedType).Name)
        {
        }
    }
}
