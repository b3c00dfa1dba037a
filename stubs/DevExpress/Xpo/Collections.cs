// Stand-in for DevExpress XPO (not served by any registry): collections of persistent objects. They
// load lazily from their session and bind to grids (IBindingList, ITypedList with the columns named by
// DisplayableProperties, "A.B" paths included).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    public abstract class XPBaseCollection : Component, IBindingList, ITypedList
    {
        List<object> m_items;

        protected XPBaseCollection(Session session) { Session = session ?? XpoDefault.Session; }

        public Session Session { get; }
        public abstract Type ObjectType { get; }
        public bool DeleteObjectOnRemove { get; set; }

        /// <summary>Semicolon-separated property paths shown by a grid; all browsable properties when empty.</summary>
        public string DisplayableProperties { get; set; }

        protected abstract IEnumerable<object> Fetch();
        protected virtual void OnAdding(object item) { }

        List<object> Items => m_items ?? (m_items = Fetch().ToList());

        public int Count => Items.Count;
        public object BaseIndexer(int index) => Items[index];

        public int BaseAdd(object newObject)
        {
            OnAdding(newObject);
            Items.Add(newObject);
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, Items.Count - 1));
            return Items.Count - 1;
        }

        public void BaseRemove(object obj)
        {
            int i = Items.IndexOf(obj);
            if (i < 0) return;
            Items.RemoveAt(i);
            if (DeleteObjectOnRemove) Session.Delete(obj);
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, i));
        }

        /// <summary>Reads the collection from the store again.</summary>
        public void Reload()
        {
            m_items = null;
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();

        #region IList / IBindingList
        object IList.this[int index] { get => Items[index]; set => throw new NotSupportedException(); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        int IList.Add(object value) => BaseAdd(value);
        void IList.Clear() { foreach (var o in Items.ToList()) BaseRemove(o); }
        bool IList.Contains(object value) => Items.Contains(value);
        int IList.IndexOf(object value) => Items.IndexOf(value);
        void IList.Insert(int index, object value) => BaseAdd(value);
        void IList.Remove(object value) => BaseRemove(value);
        void IList.RemoveAt(int index) => BaseRemove(Items[index]);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowRemove => true;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        public event ListChangedEventHandler ListChanged;
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        object IBindingList.AddNew() => throw new NotSupportedException();
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
        int IBindingList.Find(PropertyDescriptor property, object key) => -1;
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
        #endregion

        #region ITypedList
        public string GetListName(PropertyDescriptor[] listAccessors) => ObjectType.Name;

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (listAccessors == null || listAccessors.Length == 0) return GetDisplayProperties(ObjectType, DisplayableProperties);
            Type t = listAccessors[listAccessors.Length - 1].PropertyType;
            while (t != null && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(XPCollection<>))) t = t.BaseType;
            return t == null ? new PropertyDescriptorCollection(null) : GetDisplayProperties(t.GetGenericArguments()[0], null);
        }

        /// <summary>Descriptors for the paths, or for every browsable property of the type.</summary>
        public static PropertyDescriptorCollection GetDisplayProperties(Type type, string paths)
        {
            var all = TypeDescriptor.GetProperties(type);
            if (string.IsNullOrEmpty(paths))
                return new PropertyDescriptorCollection(all.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).ToArray());
            var list = new List<PropertyDescriptor>();
            foreach (var path in paths.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pd = PathPropertyDescriptor.Create(type, path.Trim());
                if (pd != null) list.Add(pd);
            }
            return new PropertyDescriptorCollection(list.ToArray());
        }
        #endregion
    }

    /// <summary>A property reached through a path such as "CatalogItem.PartNumber".</summary>
    internal class PathPropertyDescriptor : PropertyDescriptor
    {
        readonly PropertyDescriptor[] m_chain;

        PathPropertyDescriptor(string path, PropertyDescriptor[] chain, Attribute[] attributes) : base(path, attributes) { m_chain = chain; }

        internal static PropertyDescriptor Create(Type type, string path)
        {
            var chain = new List<PropertyDescriptor>();
            foreach (var part in path.Split('.'))
            {
                var pd = TypeDescriptor.GetProperties(type)[part];
                if (pd == null) return null;
                chain.Add(pd);
                type = pd.PropertyType;
            }
            if (chain.Count == 1) return chain[0];
            return new PathPropertyDescriptor(path, chain.ToArray(), chain.Last().Attributes.Cast<Attribute>().ToArray());
        }

        object Owner(object component)
        {
            for (int i = 0; i < m_chain.Length - 1 && component != null; i++) component = m_chain[i].GetValue(component);
            return component;
        }

        public override string DisplayName => m_chain.Last().DisplayName;
        public override Type ComponentType => m_chain[0].ComponentType;
        public override bool IsReadOnly => true;
        public override Type PropertyType => m_chain.Last().PropertyType;
        public override bool CanResetValue(object component) => false;
        public override object GetValue(object component) { var o = Owner(component); return o == null ? null : m_chain.Last().GetValue(o); }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { }
        public override bool ShouldSerializeValue(object component) => false;
    }

    /// <summary>The stored objects of T, or the members of an association of an owner object.</summary>
    public class XPCollection<T> : XPBaseCollection, IEnumerable<T>
    {
        readonly XPBaseObject m_owner;
        readonly string m_association;

        public XPCollection() : this(XpoDefault.Session) { }
        public XPCollection(Session session) : base(session) { }

        internal XPCollection(Session session, XPBaseObject owner, string association) : base(session)
        {
            m_owner = owner;
            m_association = association;
        }

        public override Type ObjectType => typeof(T);

        Metadata.ReflectionPropertyInfo AssociationEnd => Session.Info(typeof(T)).GetAssociationEnd(m_association, m_owner.GetType());

        protected override IEnumerable<object> Fetch()
        {
            var all = Session.GetObjects(typeof(T));
            if (m_owner == null) return all;
            // A new owner has no stored members yet.
            if (m_owner.LoadedKey == null) return Enumerable.Empty<object>();
            var end = AssociationEnd;
            // Every stored object of T is read and the owner's members are picked in memory by
            // reference, unlike XPO, whose association collections load only the matching rows
            // through a criterion on the reference column.
            return all.Where(o => ReferenceEquals(end.Property.GetValue(o, null), m_owner));
        }

        protected override void OnAdding(object item)
        {
            if (m_owner != null) AssociationEnd.Property.SetValue(item, m_owner, null);
        }

        public T this[int index] => (T)BaseIndexer(index);
        public void Add(T item) => BaseAdd(item);
        public void Remove(T item) => BaseRemove(item);
        public T Lookup(object key) => (T)Session.GetObjectByKey(typeof(T), key);

        public new IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }
    }

    /// <summary>A LINQ source over the stored objects of T in a session.</summary>
    public class XPQuery<T> : IEnumerable<T>
    {
        readonly Session m_session;
        public XPQuery(Session session) { m_session = session ?? XpoDefault.Session; }
        /// <summary>
        /// This class is only IEnumerable, so LINQ operators run in memory over every stored object
        /// of T, unlike XPO's XPQuery, which is IQueryable and turns the query into SQL for the
        /// database.
        /// </summary>
        public IEnumerator<T> GetEnumerator() => m_session.GetObjects(typeof(T)).Cast<T>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
