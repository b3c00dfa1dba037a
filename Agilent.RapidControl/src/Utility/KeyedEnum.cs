/*
 * Gives enumeration-like classes a required, non-empty string key that drives equality, hashing
 * and ToString. The == operator compares keys whenever both sides are non-null, while Equals also
 * requires the other object's runtime type to be exactly TKeyType, so an instance of a further
 * subclass never equals through Equals.
 */
using System;
using System.Runtime.InteropServices;


namespace Agilent.RapidControl.Utility
{
    /// <summary>
    /// Provides a base class for all keyed enumeration derived classes.
    /// </summary>
    [ComVisible(false)]
    public abstract class KeyedEnum<TKeyType> where TKeyType : KeyedEnum<TKeyType>
    {
        protected internal KeyedEnum(string key)
        {
            // Rejecting null or empty here lets every other member use Key without null checks.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("The enum key must neither be null nor empty");
            }
            Key = key;
        }

        public string Key { get; }

        public static bool operator ==(KeyedEnum<TKeyType> a, KeyedEnum<TKeyType> b)
        {
            // Casting to object avoids recursing into this operator; two nulls compare equal, one
            // null against a non-null does not.
            if ((object)a == null || (object)b == null)
            {
                return (object)a == (object)b;
            }

            return a.Key.Equals(b.Key);
        }

        public static bool operator !=(KeyedEnum<TKeyType> a, KeyedEnum<TKeyType> b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            return Key.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return (obj != null) && (obj.GetType() == typeof(TKeyType)) && (((TKeyType)obj).Key == Key);
        }

        public override string ToString()
        {
            return Key;
        }
    }
}
