// Stand-in for DevExpress XPO (not served by any registry): class and member metadata. A persistent
// class maps to one SQLite table named by its Persistent attribute or its class name; its public
// read-write properties (not NonPersistent, not collections) map to columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>Converts a property value to the value stored in the database and back.</summary>
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }
        public abstract object ConvertFromStorageType(object value);
        public abstract object ConvertToStorageType(object value);
    }

    /// <summary>The set of persistent classes a data layer maps. Mappings depend on the class alone,
    /// so every dictionary shares one cache.</summary>
    public abstract class XPDictionary
    {
        static readonly Dictionary<Type, ReflectionClassInfo> m_classes = new Dictionary<Type, ReflectionClassInfo>();

        public ReflectionClassInfo GetClassInfo(Type type)
        {
            lock (m_classes)
            {
                if (!m_classes.TryGetValue(type, out var ci))
                {
                    ci = new ReflectionClassInfo(type);
                    m_classes.Add(type, ci);
                }
                return ci;
            }
        }

        /// <summary>Registers every persistent class of the assemblies.</summary>
        public void CollectClassInfos(params Assembly[] assemblies)
        {
            foreach (var a in assemblies)
                foreach (var t in a.GetTypes().Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract))
                    GetClassInfo(t);
        }

        public IEnumerable<ReflectionClassInfo> Classes { get { lock (m_classes) return m_classes.Values.ToList(); } }

        /// <summary>The dictionary used where no data layer names one.</summary>
        internal static readonly XPDictionary Shared = new ReflectionDictionary();
    }

    public class ReflectionDictionary : XPDictionary { }

    /// <summary>One persistent property: its column name, SQL type and attributes.</summary>
    public class ReflectionPropertyInfo
    {
        internal ReflectionPropertyInfo(PropertyInfo pi)
        {
            Property = pi;
            Name = pi.Name;
            Attributes = pi.GetCustomAttributes(true).OfType<Attribute>().ToArray();
            MappingField = Get<PersistentAttribute>()?.MapTo ?? pi.Name;
            var key = Get<KeyAttribute>();
            IsKey = key != null;
            IsAutoGenerate = key != null && key.AutoGenerate;
            Converter = Get<ValueConverterAttribute>()?.Converter;
            IsReference = typeof(XPBaseObject).IsAssignableFrom(pi.PropertyType);
        }

        public string Name { get; }
        public Attribute[] Attributes { get; }
        public string MappingField { get; }
        public PropertyInfo Property { get; }
        public bool IsKey { get; }
        public bool IsAutoGenerate { get; }
        public bool IsReference { get; }
        public ValueConverter Converter { get; }

        internal T Get<T>() where T : Attribute => Attributes.OfType<T>().FirstOrDefault();

        /// <summary>The type of the stored value.</summary>
        internal Type StorageType =>
            Converter != null ? Converter.StorageType :
            IsReference ? XPDictionary.Shared.GetClassInfo(Property.PropertyType).KeyProperty.StorageType :
            Property.PropertyType;

        internal string SqlType
        {
            get
            {
                var dbType = Get<DbTypeAttribute>();
                if (dbType != null) return dbType.DbColumnTypeName;
                Type t = Nullable.GetUnderlyingType(StorageType) ?? StorageType;
                if (t == typeof(string)) return "TEXT";
                if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return "REAL";
                if (t == typeof(byte[])) return "BLOB";
                return "INTEGER";
            }
        }

        /// <summary>Property value to database value.</summary>
        internal object ToStorage(object value)
        {
            if (Converter != null) value = Converter.ConvertToStorageType(value);
            if (IsReference) value = value == null ? null : XPDictionary.Shared.GetClassInfo(value.GetType()).GetKey(value);
            switch (value)
            {
                case null: return DBNull.Value;
                case DateTime d: return d.ToBinary();
                case bool b: return b ? 1L : 0L;
                case Enum e: return Convert.ToInt64(e);
                default: return value;
            }
        }

        /// <summary>Database value to a value of the storage type (references stay keys).</summary>
        internal object FromStorage(object value)
        {
            Type t = Nullable.GetUnderlyingType(StorageType) ?? StorageType;
            if (value == null || value is DBNull) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(DateTime)) return DateTime.FromBinary(Convert.ToInt64(value));
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(value));
            if (t == typeof(byte[]) || t.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, t, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The mapping of one class.</summary>
    public class ReflectionClassInfo
    {
        internal ReflectionClassInfo(Type type)
        {
            ClassType = type;
            IsPersistent = !type.IsDefined(typeof(NonPersistentAttribute), false) && !type.IsAbstract;
            var persistent = (PersistentAttribute)type.GetCustomAttributes(typeof(PersistentAttribute), false).FirstOrDefault();
            TableName = persistent?.MapTo ?? type.Name;
            var props = new List<ReflectionPropertyInfo>();
            // Declaration order, derived class first, as reflection returns them.
            foreach (var pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (pi.GetIndexParameters().Length > 0 || !pi.CanRead || !pi.CanWrite || pi.GetSetMethod() == null) continue;
                if (pi.IsDefined(typeof(NonPersistentAttribute), true)) continue;
                if (typeof(XPBaseCollection).IsAssignableFrom(pi.PropertyType)) continue;
                if (pi.DeclaringType.Assembly == typeof(XPBaseObject).Assembly && !pi.IsDefined(typeof(KeyAttribute), true)) continue;
                props.Add(new ReflectionPropertyInfo(pi));
            }
            // References are set first, so setters that read them see the loaded object.
            PersistentProperties = props.OrderBy(p => p.IsReference ? 0 : 1).ToList();
            KeyProperty = props.FirstOrDefault(p => p.IsKey);
            Associations = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType) && p.IsDefined(typeof(AssociationAttribute), true)).ToList();
        }

        public Type ClassType { get; }
        public string TableName { get; }
        public bool IsPersistent { get; }
        public IList PersistentProperties { get; }
        internal IEnumerable<ReflectionPropertyInfo> Members => PersistentProperties.Cast<ReflectionPropertyInfo>();
        public ReflectionPropertyInfo KeyProperty { get; }
        internal List<PropertyInfo> Associations { get; }

        internal object GetKey(object obj) => KeyProperty.Property.GetValue(obj, null);

        /// <summary>The reference property of this class that ends association name at owner type.</summary>
        internal ReflectionPropertyInfo GetAssociationEnd(string name, Type ownerType) =>
            Members.FirstOrDefault(m => m.IsReference && m.Property.PropertyType.IsAssignableFrom(ownerType)
                && m.Get<AssociationAttribute>()?.Name == name);
    }
}
