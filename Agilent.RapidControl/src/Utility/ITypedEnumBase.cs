using System;

namespace Agilent.RapidControl.Utility
{
    /// <summary>
    /// This is the interface for TypedEnumBase.  The TypedEnum<T1,T2> base class works like a fancy enum, but can be used anywhere (MethodModuleDS, spring, etc) where enums have to be abandoned due to lack of serialization/desrIalization support in .NET.
    ///
    /// It has an implicit conversion from a string to the enum value type, and the operator == overriden so that the string value can be used as a base type in some cases.
    /// 
    /// Usage:
    /// Create a class that inherits the TypedEnumBase class and a constructor:
    /// public class SimpleEnum : TypedEnumBase<SimpleEnum, string>//you will need the new keyword on any operator overrides
    ///    {
    ///      public SimpleEnum(string ohKey) : base(ohKey) { }
    ///      //overide operator as needed: 
    ///      public new static implicit operator string(SimpleEnum te)//dont forget to help intellisense and signal your intent: use the new keyword.
    ///      {
    ///          //do something fancy to convert to a string or vice versa.
    ///      }
    ///    } 
    /// </summary>
    /// <typeparam name="TBaseType">Base type for enum</typeparam>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ITypedEnumBase<in TBaseType> where TBaseType : class
    {
        /// <summary>
        /// Returns the Type this class was created with.
        /// 
        /// Most likely you will store a string in the enum value, but you could just as easily create a class that
        /// TypedEnumBase can inherit from that stores a more complex type... the possibilities are (un)endless.
        /// </summary>
        Type Type
        {
            // Reports the concrete type the enum value was built with, which is not necessarily
            // string, since TBaseType only needs to be a reference type. Callers comparing values
            // of different derived enums can use this to tell them apart before looking at Key.
            get;
        }

        /// <summary>
        /// Gets the actual string value of the enum.
        /// </summary>
        string Key
        {
            // Key is always a string even when TBaseType is some other class, so it is the value
            // to store or serialize. Because the contract exposes Equals and GetHashCode
            // separately, two instances sharing a Key are expected to compare equal and hash alike
            // when used as dictionary keys; an implementation that overrides one must override
            // both.
            get;
        }

        /// <summary>
        /// Hash code
        /// </summary>
        /// <returns>a hash code</returns>
        int GetHashCode();

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">object to compare to</param>
        /// <returns>true if equal</returns>
        bool Equals(Object obj);

        /// <summary>
        /// This can do many things.  You can have it print out the Key (The real value of the enum) or you can do more complex things (a class
        /// can have overriden ToString() functions and properties that can output different views
        /// </summary>
        /// <returns>string if ToString is overriden to return a string</returns>
        string ToString();
    }
}
