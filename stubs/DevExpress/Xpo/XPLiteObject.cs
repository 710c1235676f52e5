// Stands in for DevExpress XPO: XPLiteObject, the base of the Database/DraraTor persistent classes (no OID or lock column;
// the key is a member marked [Key] that the caller assigns).
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Xpo
{
    public abstract class XPLiteObject
    {
        readonly Session session;
        readonly Dictionary<string, object> collections = new Dictionary<string, object>();

        /// <summary>An object made by code is new in its session; one made while the session loads rows is not.</summary>
        protected XPLiteObject(Session session)
        {
            this.session = session;
            if (!session.IsObjectsLoading)
            {
                session.RegisterNew(this);
                AfterConstruction();
            }
        }

        /// <summary>Runs for new objects only, never for loaded ones.</summary>
        public virtual void AfterConstruction()
        {
        }

        /// <summary>Stores the value and marks the object as changed in its session when the value differs.</summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            propertyValueHolder = newValue;
            if (!session.IsObjectsLoading)
                session.RegisterChanged(this);
            return true;
        }

        /// <summary>
        /// The objects of T whose reference with the same association name as the property propertyName
        /// points at this object, read from T's table on first use.
        /// </summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            if (!collections.TryGetValue(propertyName, out var collection))
            {
                var association = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>().Name;
                var reference = XPClassInfo.Get(typeof(T)).Members.Find(m => m.IsReference && m.AssociationName == association);
                var key = XPClassInfo.Get(GetType()).Key.GetValue(this);
                collections[propertyName] = collection = new XPCollection<T>(session.Load<T>(reference.Column, key));
            }
            return (XPCollection<T>)collection;
        }
    }
}
