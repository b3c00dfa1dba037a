// Stand-in for DevExpress XPO (not served by any registry): the base classes of persistent objects.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DevExpress.Xpo.Helpers
{
    /// <summary>An object that belongs to a session.</summary>
    public interface ISessionProvider
    {
        Session Session { get; }
    }
}

namespace DevExpress.Xpo
{
    public interface IXPSimpleObject : Helpers.ISessionProvider { }

    /// <summary>A persistent object: values are set through SetPropertyValue, stored by its Session.</summary>
    [NonPersistent]
    public abstract class XPBaseObject : IXPSimpleObject, INotifyPropertyChanged, IEditableObject
    {
        readonly Dictionary<string, XPBaseCollection> m_collections = new Dictionary<string, XPBaseCollection>();

        protected XPBaseObject() : this(Session.DefaultSession) { }

        protected XPBaseObject(Session session)
        {
            Session = session;
            if (!session.IsObjectsLoading)
            {
                session.RegisterNew(this);
                AfterConstruction();
            }
        }

        [Browsable(false), XmlIgnore]
        public Session Session { get; }

        /// <summary>True while the session sets stored values.</summary>
        [Browsable(false), XmlIgnore]
        public bool IsLoading { get; internal set; }

        [Browsable(false), XmlIgnore]
        public bool IsDeleted { get; internal set; }

        /// <summary>The key the object is stored under; null until first stored.</summary>
        internal object LoadedKey { get; set; }

        public event ObjectChangeEventHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Runs once for an object created in code (not for one loaded from the store).</summary>
        public virtual void AfterConstruction() { }

        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        internal void CallOnSaving() => OnSaving();
        internal void CallOnSaved() => OnSaved();

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            Session.MarkDirty(this);
            Changed?.Invoke(this, new ObjectChangeEventArgs(this, propertyName, oldValue, newValue));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Sets the field; outside loading, a new value raises Changed.</summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            if (!IsLoading) OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        /// <summary>The objects of T whose reference in association propertyName points here.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : XPBaseObject
        {
            if (!m_collections.TryGetValue(propertyName, out var col))
            {
                string association = (GetType().GetProperty(propertyName)?.GetCustomAttributes(typeof(AssociationAttribute), true) is object[] a && a.Length > 0)
                    ? ((AssociationAttribute)a[0]).Name : propertyName;
                m_collections.Add(propertyName, col = new XPCollection<T>(Session, this, association));
            }
            return (XPCollection<T>)col;
        }

        void IEditableObject.BeginEdit() { }
        void IEditableObject.CancelEdit() { }
        /// <summary>An edit ended in a bound control is stored at once, unless a unit of work holds the object.</summary>
        void IEditableObject.EndEdit() { if (!(Session is UnitOfWork)) Save(); }

        public virtual void Save() => Session.Save(this);
        public virtual void Delete() => Session.Delete(this);

        /// <summary>Reads the stored values again.</summary>
        public void Reload() => Session.GetObjectByKey(GetType(), LoadedKey);
    }

    [NonPersistent]
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
    }

    [NonPersistent]
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>A persistent object with a generated integer key.</summary>
    [NonPersistent]
    public abstract class XPObject : XPCustomObject
    {
        int m_oid = -1;
        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }

        [Key(true)]
        public int Oid
        {
            get { return m_oid; }
            set { SetPropertyValue("Oid", ref m_oid, value); }
        }
    }
}
