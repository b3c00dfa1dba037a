// Stand-in for DevExpress XPO (not served by any registry): the mapping attributes the project's
// persistent classes carry. Read by ClassInfo (XpoMetadata.cs) to map classes to SQLite tables.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Maps a class to a table or a property to a column of the given name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    /// <summary>The class has no table of its own, or the property is not stored.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class NonPersistentAttribute : Attribute { }

    /// <summary>The property is the primary key.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; set; }
    }

    /// <summary>Column width of a string property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SizeAttribute : Attribute
    {
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    /// <summary>Caption of a property in grids.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public class DisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public DisplayNameAttribute(string displayName) : base(displayName) { }
    }

    /// <summary>One end of a one-to-many relation named Name.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public string Name { get; }
        public Type ElementType { get; }
    }

    /// <summary>The collection's items are deleted with their owner.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AggregatedAttribute : Attribute { }

    /// <summary>Deleted objects are removed at once (this stand-in always removes them).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; }
    }

    public enum MapInheritanceType { ParentTable, OwnTable }

    /// <summary>Where a derived class is stored; a class whose parent has no table gets its own.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType) { MapType = mapType; }
        public MapInheritanceType MapType { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
        public bool IsVisible { get; }
    }

    /// <summary>An index on the column, unique when Unique is set.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IndexedAttribute : Attribute
    {
        public bool Unique { get; set; }
    }

    /// <summary>The SQL column type of the property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DbTypeAttribute : Attribute
    {
        public DbTypeAttribute(string dbColumnTypeName) { DbColumnTypeName = dbColumnTypeName; }
        public string DbColumnTypeName { get; set; }
    }

    /// <summary>Stores the property through the given Metadata.ValueConverter.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ValueConverterAttribute : Attribute
    {
        public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }
        public Type ConverterType { get; }
        public Metadata.ValueConverter Converter => (Metadata.ValueConverter)Activator.CreateInstance(ConverterType);
    }

    public enum IdentityMapBehavior { Default, Weak, Strong }
    public enum OptimisticLockingReadBehavior { Default, Ignore, ReloadObject, ThrowException, Mixed, MergeCollisionIgnore, MergeCollisionThrowException, MergeCollisionReload }

    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(object obj, string propertyName, object oldValue, object newValue)
        { Object = obj; PropertyName = propertyName; OldValue = oldValue; NewValue = newValue; }
        public object Object { get; }
        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }
    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);
}
