/*
 * Builds typed enumerations whose members are public static fields of an enclosing class, each
 * member carrying a Type and a key. GetTypedEnums reads those fields by reflection once per
 * enclosing type and caches them in a shared dictionary. Get then picks, from such an array, the
 * one member that is a TypedEnum for a given derived type. Unlike the keyed base, == and Equals
 * here use reference identity, while the hash comes from Type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;


namespace Agilent.RapidControl.Utility
{
    /// <summary>
    /// Provides a base class for all typed enumeration derived classes.  This class should
    /// never be instantiated directly.
    /// </summary>
    [ComVisible(false)]
    public abstract class TypedEnumBase<TBaseType> : KeyedEnum<TypedEnumBase<TBaseType>>, ITypedEnumBase<TBaseType> where TBaseType : class
    {
        public Type Type { get; }

        /// <summary>
        /// The key defaults to null, which the base constructor rejects with ArgumentException, so
        /// derived classes must pass a non-empty key.
        /// </summary>
        protected internal TypedEnumBase(Type type = null, string key = null) : base(key)
        {
            Type = type;
        }

        protected static TReturn[] GetTypedEnums<T, TReturn>() where TReturn : ITypedEnumBase<TBaseType>
        {
            var enclodinType = typeof(T);

            TypedEnumBase<TBaseType>[] value;
            typedEnumsDict.TryGetValue(enclodinType, out value);
            // On a cache miss, only public static fields declared directly on T whose field type
            // derives from this base are read, in the order reflection returns them. The result is
            // stored before any cast.
            var returnValue = value ?? (typedEnumsDict[enclodinType] = enclodinType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                                .Where(info => typeof(TypedEnumBase<TBaseType>).IsAssignableFrom(info.FieldType))
                                .Select(info => (TypedEnumBase<TBaseType>)info.GetValue(null)).ToArray());

            // Each call builds a new array, so callers cannot alter the cached one. Cast throws if
            // a cached member is not a TReturn.
            return returnValue.Cast<TReturn>().ToArray();
        }
        
        protected static TReturn Get<T, TDerivedType, TReturn>(TReturn[] typedEnums)
            where TDerivedType : TBaseType
            where TReturn : ITypedEnumBase<TBaseType>
        {
            // SingleOrDefault throws if more than one member matches TDerivedType. No match yields
            // null and the exception below.
            var returnValue = typedEnums.SingleOrDefault(p => p is TypedEnum<TBaseType, TDerivedType>);

            if (returnValue == null)
            {
                throw new InvalidOperationException($"{typeof(TDerivedType)} is not a valid type for {typeof(T).Name}");
            }
            
            return returnValue;
        }

        public static bool operator ==(TypedEnumBase<TBaseType> a, TypedEnumBase<TBaseType> b)
        {
            // Unlike KeyedEnum, two distinct instances with the same key are unequal here.
            return ReferenceEquals(a, b);
        }
        
        public static bool operator !=(TypedEnumBase<TBaseType> a, TypedEnumBase<TBaseType> b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            return Type.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        /// <summary>
        /// Holds one array per enclosing type. Each closed TBaseType gets its own static
        /// dictionary.
        /// </summary>
        private static Dictionary<Type, TypedEnumBase<TBaseType>[]> typedEnumsDict = new Dictionary<Type, TypedEnumBase<TBaseType>[]>(1);
    }
}
