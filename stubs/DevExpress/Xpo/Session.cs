// Stand-in for DevExpress XPO (not served by any registry): sessions, units of work and data layers.
// A Session loads persistent objects from its data layer's store through an identity map (one object
// per stored row), writes a plain session's objects on Save and a unit of work's on CommitChanges.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Sessions turn stored rows into objects through a per-type identity map that holds one object
    /// per key. A plain session writes its objects to the store at once, while a unit of work holds
    /// them until CommitChanges. Store access goes through the SQL connection provider of the data
    /// layer.
    /// </summary>
    public interface IDataLayer : IDisposable
    {
        IDbConnection Connection { get; }
        XPDictionary Dictionary { get; }
    }

    /// <summary>A data layer over one data store.</summary>
    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(IDataStore provider) : this(new ReflectionDictionary(), provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary;
            ConnectionProvider = provider;
        }
        public XPDictionary Dictionary { get; }
        public IDataStore ConnectionProvider { get; }
        public IDbConnection Connection => (ConnectionProvider as ConnectionProviderSql)?.Connection;
        internal bool IsDisposed { get; private set; }
        internal ConnectionProviderSql Store => ConnectionProvider as ConnectionProviderSql
            ?? throw new NotSupportedException("The data store is not an SQL connection provider.");
        public void Dispose()
        {
            if (IsDisposed) return;
            IsDisposed = true;
            (ConnectionProvider as ConnectionProviderSql)?.Dispose();
        }
    }

    /// <summary>A data layer that several threads' sessions share (store calls are serialised).</summary>
    public class ThreadSafeDataLayer : SimpleDataLayer
    {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }

    /// <summary>Process-wide defaults: the data layer and session used where none is given.</summary>
    public static class XpoDefault
    {
        static Session s_session;
        public static IDataLayer DataLayer { get; set; }
        public static string ConnectionString { get; set; }
        /// <summary>
        /// Neither this value nor OptimisticLockingReadBehavior is read by any code here, so
        /// sessions always keep their identity map, unlike XPO, where this sets the default
        /// behaviour of new sessions.
        /// </summary>
        public static IdentityMapBehavior IdentityMapBehavior { get; set; }
        public static OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }

        /// <summary>The default session; it always works on the current DataLayer.</summary>
        public static Session Session
        {
            get { return s_session ?? (s_session = new Session { IsDefault = true }); }
            set { s_session = value; }
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption defaultAutoCreateOption)
        {
            return DataStoreBase.Create(connectionString, defaultAutoCreateOption, out _);
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption defaultAutoCreateOption)
        {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, defaultAutoCreateOption));
        }
    }

    /// <summary>Loads and stores persistent objects.</summary>
    public class Session : System.ComponentModel.Component
    {
        IDataLayer m_layer;
        bool m_ownLayer;
        string m_connectionString;
        readonly Dictionary<Type, Dictionary<object, XPBaseObject>> m_identityMap = new Dictionary<Type, Dictionary<object, XPBaseObject>>();
        internal readonly HashSet<XPBaseObject> Dirty = new HashSet<XPBaseObject>();

        public Session() { }
        public Session(IDataLayer layer) { m_layer = layer; }

        internal bool IsDefault { get; set; }
        public static Session DefaultSession => XpoDefault.Session;
        public AutoCreateOption AutoCreateOption { get; set; } = AutoCreateOption.DatabaseAndSchema;
        public IdentityMapBehavior IdentityMapBehavior { get; set; }
        public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }
        /// <summary>True while rows are turned into objects; constructors then skip AfterConstruction.</summary>
        public bool IsObjectsLoading { get; private set; }

        public string ConnectionString
        {
            get { return m_connectionString; }
            set { Disconnect(); m_connectionString = value; }
        }

        public IDataLayer DataLayer => m_layer;
        public bool IsConnected => m_layer is SimpleDataLayer l && !l.IsDisposed;

        public void Connect(IDataLayer layer)
        {
            if (m_ownLayer) m_layer?.Dispose();
            m_layer = layer;
            m_ownLayer = false;
        }

        /// <summary>Connects through the ConnectionString, or to XpoDefault.DataLayer without one.</summary>
        public void Connect()
        {
            if (IsConnected) return;
            if (!string.IsNullOrEmpty(m_connectionString))
            {
                m_layer = XpoDefault.GetDataLayer(m_connectionString, AutoCreateOption);
                m_ownLayer = true;
            }
            else
            {
                // With no XpoDefault.DataLayer this throws instead of falling back to
                // XpoDefault.ConnectionString, unlike XPO, which builds a data layer from that
                // string.
                m_layer = XpoDefault.DataLayer ?? throw new InvalidOperationException("No data layer: XpoDefault.DataLayer is not set.");
                m_ownLayer = false;
            }
        }

        public void Disconnect()
        {
            if (m_ownLayer) m_layer?.Dispose();
            m_layer = null;
            m_ownLayer = false;
            DropIdentityMap();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Disconnect();
            base.Dispose(disposing);
        }

        internal ConnectionProviderSql Store
        {
            get
            {
                // The default session follows XpoDefault.DataLayer when that is replaced.
                if (IsDefault && XpoDefault.DataLayer != null && !ReferenceEquals(m_layer, XpoDefault.DataLayer))
                {
                    DropIdentityMap();
                    m_layer = XpoDefault.DataLayer;
                    m_ownLayer = false;
                }
                Connect();
                return ((SimpleDataLayer)m_layer).Store;
            }
        }

        /// <summary>Forgets every loaded object, so the next query builds new ones.</summary>
        public void DropIdentityMap()
        {
            m_identityMap.Clear();
            Dirty.Clear();
        }

        internal static ReflectionClassInfo Info(Type t) => XPDictionary.Shared.GetClassInfo(t);

        Dictionary<object, XPBaseObject> Map(ReflectionClassInfo ci)
        {
            if (!m_identityMap.TryGetValue(ci.ClassType, out var map)) m_identityMap.Add(ci.ClassType, map = new Dictionary<object, XPBaseObject>());
            return map;
        }

        /// <summary>Every stored object of T (T's own table), current values, one instance per row.</summary>
        public virtual List<object> GetObjects(Type type)
        {
            var ci = Info(type);
            if (!ci.IsPersistent) throw new InvalidOperationException(type.Name + " has no table.");
            return Store.SelectRows(ci).Select(r => (object)Materialize(ci, r)).Where(o => !IsPendingDelete((XPBaseObject)o)).ToList();
        }

        public XPQuery<T> Query<T>() => new XPQuery<T>(this);

        /// <summary>The stored object of the given class with the key, or null.</summary>
        public object GetObjectByKey(Type classType, object key)
        {
            if (key == null) return null;
            var ci = Info(classType);
            key = ci.KeyProperty.FromStorage(key);
            if (Map(ci).TryGetValue(key, out var obj)) return obj;
            var row = Store.SelectRows(ci, key, true).FirstOrDefault();
            return row == null ? null : Materialize(ci, row);
        }

        public T GetObjectByKey<T>(object key) => (T)GetObjectByKey(typeof(T), key);

        XPBaseObject Materialize(ReflectionClassInfo ci, Dictionary<string, object> row)
        {
            object key = ci.KeyProperty.FromStorage(row[ci.KeyProperty.MappingField]);
            var map = Map(ci);
            if (map.TryGetValue(key, out var obj))
            {
                // An object changed here keeps its edits; any other is refreshed from the row.
                if (!Dirty.Contains(obj)) Fill(ci, obj, row);
                return obj;
            }
            bool wasLoading = IsObjectsLoading;
            IsObjectsLoading = true;
            try { obj = (XPBaseObject)Activator.CreateInstance(ci.ClassType, this); }
            finally { IsObjectsLoading = wasLoading; }
            obj.LoadedKey = key;
            map[key] = obj;
            Fill(ci, obj, row);
            return obj;
        }

        void Fill(ReflectionClassInfo ci, XPBaseObject obj, Dictionary<string, object> row)
        {
            obj.IsLoading = true;
            try
            {
                foreach (var m in ci.Members)
                {
                    if (!row.TryGetValue(m.MappingField, out var raw)) continue;
                    object value = m.FromStorage(raw);
                    if (m.IsReference) value = GetObjectByKey(m.Property.PropertyType, value);
                    else if (m.Converter != null) value = m.Converter.ConvertFromStorageType(value);
                    m.Property.SetValue(obj, value, null);
                }
            }
            finally { obj.IsLoading = false; }
        }

        internal virtual bool IsPendingDelete(XPBaseObject obj) => false;
        internal virtual void RegisterNew(XPBaseObject obj) { }
        internal void MarkDirty(XPBaseObject obj) { if (!obj.IsLoading) Dirty.Add(obj); }

        /// <summary>Writes the object (a unit of work defers this to CommitChanges).</summary>
        public virtual void Save(object obj) { SaveNow((XPBaseObject)obj, new HashSet<XPBaseObject>()); }

        /// <summary>Deletes the object and its aggregated collections (a unit of work defers this).</summary>
        public virtual void Delete(object obj) { DeleteNow((XPBaseObject)obj); }

        internal void SaveNow(XPBaseObject obj, HashSet<XPBaseObject> saving)
        {
            if (obj.IsDeleted || !saving.Add(obj)) return;
            var ci = Info(obj.GetType());
            obj.CallOnSaving();
            var values = new List<KeyValuePair<ReflectionPropertyInfo, object>>();
            foreach (var m in ci.Members)
            {
                object value = m.Property.GetValue(obj, null);
                // A new referenced object is stored first, so its key exists.
                if (m.IsReference && value is XPBaseObject target && target.LoadedKey == null && ReferenceEquals(target.Session, this))
                    SaveNow(target, saving);
                values.Add(new KeyValuePair<ReflectionPropertyInfo, object>(m, m.ToStorage(value)));
            }
            var map = Map(ci);
            if (obj.LoadedKey == null)
            {
                object generated = Store.Insert(ci, values);
                if (generated != null)
                {
                    obj.IsLoading = true;
                    try { ci.KeyProperty.Property.SetValue(obj, ci.KeyProperty.FromStorage(generated), null); }
                    finally { obj.IsLoading = false; }
                }
            }
            else
            {
                Store.Update(ci, ci.KeyProperty.ToStorage(obj.LoadedKey), values);
                map.Remove(obj.LoadedKey);
            }
            obj.LoadedKey = ci.GetKey(obj);
            map[obj.LoadedKey] = obj;
            Dirty.Remove(obj);
            obj.CallOnSaved();
        }

        internal void DeleteNow(XPBaseObject obj)
        {
            if (obj.IsDeleted) return;
            var ci = Info(obj.GetType());
            foreach (var p in ci.Associations.Where(a => a.IsDefined(typeof(AggregatedAttribute), true)))
                foreach (var child in ((XPBaseCollection)p.GetValue(obj, null)).Cast<XPBaseObject>().ToList())
                    DeleteNow(child);
            if (obj.LoadedKey != null)
            {
                // The row is removed at once, unlike XPO, where classes with deferred deletion
                // (the default for XPObject) are only marked through a GCRecord column.
                Store.Delete(ci, ci.KeyProperty.ToStorage(obj.LoadedKey));
                Map(ci).Remove(obj.LoadedKey);
            }
            Dirty.Remove(obj);
            obj.IsDeleted = true;
        }

        public NestedUnitOfWork BeginNestedUnitOfWork() => new NestedUnitOfWork(this);

        public int ExecuteNonQuery(string sql)
        {
            var store = Store;
            lock (store.SyncRoot) using (var cmd = store.Command(sql)) return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql)
        {
            var store = Store;
            lock (store.SyncRoot) using (var cmd = store.Command(sql)) return cmd.ExecuteScalar();
        }

        public SelectedData ExecuteQuery(string sql)
        {
            var store = Store;
            var rows = new List<SelectStatementResultRow>();
            lock (store.SyncRoot)
                using (var cmd = store.Command(sql))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(new SelectStatementResultRow(values));
                    }
            return new SelectedData(new SelectStatementResult(rows.ToArray()));
        }
    }

    /// <summary>A session that keeps new, changed, saved and deleted objects until CommitChanges.</summary>
    public class UnitOfWork : Session
    {
        readonly List<XPBaseObject> m_pending = new List<XPBaseObject>();
        readonly List<XPBaseObject> m_deleted = new List<XPBaseObject>();

        public UnitOfWork() { Connect(XpoDefault.DataLayer); }
        public UnitOfWork(IDataLayer layer) : base(layer) { }

        internal override void RegisterNew(XPBaseObject obj) { if (!m_pending.Contains(obj)) m_pending.Add(obj); }
        internal override bool IsPendingDelete(XPBaseObject obj) => m_deleted.Contains(obj);
        public override void Save(object obj) { RegisterNew((XPBaseObject)obj); }
        public override void Delete(object obj)
        {
            var o = (XPBaseObject)obj;
            if (!m_deleted.Contains(o)) m_deleted.Add(o);
        }

        /// <summary>Writes every new, changed or saved object, then the deletions.</summary>
        public virtual void CommitChanges()
        {
            var saving = new HashSet<XPBaseObject>();
            foreach (var obj in m_pending.Concat(Dirty).Distinct().Where(o => !m_deleted.Contains(o)).ToList())
                SaveNow(obj, saving);
            foreach (var obj in m_deleted.ToList()) DeleteNow(obj);
            m_pending.Clear();
            m_deleted.Clear();
        }

        public void RollbackTransaction()
        {
            m_pending.Clear();
            m_deleted.Clear();
            DropIdentityMap();
        }
    }

    /// <summary>A unit of work opened from another session; it commits to the same store.</summary>
    public class NestedUnitOfWork : UnitOfWork
    {
        /// <summary>
        /// Commits of this nested unit of work go straight to the shared store, unlike XPO's
        /// NestedUnitOfWork, which works on copies of the parent's objects and passes its commits
        /// on to the parent session.
        /// </summary>
        public NestedUnitOfWork(Session parent) : base(null)
        {
            Parent = parent;
            ConnectionString = parent.ConnectionString;
            if (parent.IsConnected) Connect(parent.DataLayer);
            AutoCreateOption = parent.AutoCreateOption;
        }
        public Session Parent { get; }
    }
}
