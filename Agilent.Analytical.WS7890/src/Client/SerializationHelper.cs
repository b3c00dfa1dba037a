/*
 * Reads named values out of a SerializationInfo without letting failures escape, and writes values
 * into one only when they are non-null. Each TryGetValue overload wraps info.GetValue in a
 * try/catch. On any exception it logs an error through the shared TraceSource, sets the out value
 * to a default or null, and returns false. Enum targets get extra conversion so that an enum
 * value, an Int32 or a string form can all be read back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics;

namespace Agilent.Analytical.WS7890.Client
{
    public class SerializationHelper<TBase>
    {
        /// <summary>
        /// Static, so each constructed SerializationHelper&lt;TBase&gt; type has one TraceSource
        /// shared by all of its overloads.
        /// </summary>
        private static TraceSource Trace = new TraceSource("Agilent.Analytical.WS7890.Client.SerializationHelper");

        #region Methods
        #region TryGetValue

        public static bool TryGetValue(SerializationInfo info, string name, out TBase value)
        {
            try
            {
                // True for every enum type, and for System.Enum itself.
                if (typeof(Enum).IsAssignableFrom(typeof(TBase)))
                {
                    // Reading as Object skips conversion by the formatter, so the branches below
                    // can pick the conversion from the stored runtime type.
                    var obj = info.GetValue(name, typeof(Object));
                    if (obj != null)
                    {
                        if (typeof(TBase).IsAssignableFrom(obj.GetType()))
                        {
                            value = (TBase)obj;
                        }
                        else if (typeof(Int32).IsAssignableFrom(obj.GetType()))
                        {
                            // A stored boxed Int32 such as 2 becomes the TBase member with
                            // underlying value 2. Other integer types fall through to Enum.Parse
                            // on their string form.
                            value = (TBase)Enum.ToObject(typeof(TBase), (Int32)obj);
                        }
                        else
                        {
                            // Enum.Parse accepts a member name or a numeric string. An unknown
                            // name throws and ends in the catch, returning false.
                            value = (TBase)Enum.Parse(typeof(TBase), obj.ToString());
                        }
                    }
                    else
                    {
                        // A stored null gives the enum's zero value and still counts as success.
                        value = (TBase)default(TBase);
                    }
                }
                else
                {
                    value = (TBase)info.GetValue(name, typeof(TBase));
                }
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceEvent(TraceEventType.Error, 0, "Cannot deserialize {0} from {1} --> {2}", typeof(TBase).FullName, name, e);
                value = (TBase)default(TBase);
                return false;
            }
        }

        /// <summary>
        /// Enum reader for a type known only at runtime. Unlike the generic overload, it has no
        /// same-type branch, so an enum value stored directly goes through Enum.Parse of its name.
        /// </summary>
        public static bool TryGetValue(SerializationInfo info, string name, Type type, out Enum value)
        {
            try
            {
                var obj = info.GetValue(name, typeof(Object));
                if (obj != null)
                {
                    if (typeof(Int32).IsAssignableFrom(obj.GetType()))
                    {
                        value = (Enum)Enum.ToObject(type, (Int32)obj);
                    }
                    else
                    {
                        value = (Enum)Enum.Parse(type, obj.ToString());
                    }
                }
                else
                {
                    // Null maps to underlying value 0, even when no member is defined for 0.
                    value = (Enum)Enum.ToObject(type, 0);
                }
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceEvent(TraceEventType.Error, 0, "Cannot deserialize {0} from {1} --> {2}", typeof(TBase).FullName, name, e);
                value = (Enum)Enum.ToObject(type, 0);
                return false;
            }
        }


        public static bool TryGetValue(SerializationInfo info, string name, out List<TBase> value)
        {
            try
            {
                // A missing name makes GetValue throw, so the method returns false with a null
                // list rather than an empty one.
                value = (List<TBase>)info.GetValue(name, typeof(List<TBase>));
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceEvent(TraceEventType.Error, 0, "Cannot deserialize {0} from {1} --> {2}", typeof(TBase).FullName, name, e);
                value = null;
                return false;
            }
        }

        public static bool TryGetValue(SerializationInfo info, string name, out TBase[] value)
        {
            try
            {
                value = (TBase[])info.GetValue(name, typeof(TBase[]));
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceEvent(TraceEventType.Error, 0, "Cannot deserialize {0} from {1} --> {2}", typeof(TBase).FullName, name, e);
                value = null;
                return false;
            }
        }

        public static bool TryGetValue(SerializationInfo info, string name, out Uri value)
        {
            try
            {
                // Read as Object and rebuilt from ToString, so either a stored Uri or a string
                // works. A relative or malformed string makes the Uri constructor throw, giving
                // false.
                var obj = info.GetValue(name, typeof(Object));
                value = null;
                if (obj != null)
                {
                    value = new Uri(obj.ToString());
                }
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceEvent(TraceEventType.Error, 0, "Cannot deserialize {0} from {1} --> {2}", typeof(TBase).FullName, name, e);
                value = null;
                return false;
            }
        }
         #endregion
        #region SetValue

        /// <summary>
        /// Null values add no entry, so a later TryGetValue for that name fails and returns false.
        /// </summary>
        public static void SetValue(SerializationInfo info, string name, object value)
        {
            if(value != null)
            {
                info.AddValue(name, value);
            }
        }

        #endregion
        #endregion
    }
}
