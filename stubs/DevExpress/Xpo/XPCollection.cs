// Stands in for DevExpress XPO: XPCollection<T>, the objects of one persistent class, as a list that LINQ
// runs over and that a list control binds to.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    public class XPCollection<T> : IList, IEnumerable<T> where T : class
    {
        readonly List<T> objects;

        /// <summary>Every row of T's table, as objects of the session.</summary>
        public XPCollection(Session session)
        {
            // Every matching row is read here, when the collection is built; DevExpress XPO's
            // XPCollection loads its objects lazily, on first access, and can reload them later.
            objects = session.Load<T>(null, null);
        }

        internal XPCollection(List<T> objects)
        {
            this.objects = objects;
        }

        public int Count
        {
            get { return objects.Count; }
        }

        public T this[int index]
        {
            get { return objects[index]; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        object IList.this[int index]
        {
            get { return objects[index]; }
            set { objects[index] = (T)value; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)objects).SyncRoot; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        int IList.Add(object value)
        {
            return ((IList)objects).Add(value);
        }

        void IList.Clear()
        {
            objects.Clear();
        }

        bool IList.Contains(object value)
        {
            return ((IList)objects).Contains(value);
        }

        int IList.IndexOf(object value)
        {
            return ((IList)objects).IndexOf(value);
        }

        void IList.Insert(int index, object value)
        {
            ((IList)objects).Insert(index, value);
        }

        void IList.Remove(object value)
        {
            ((IList)objects).Remove(value);
        }

        void IList.RemoveAt(int index)
        {
            objects.RemoveAt(index);
        }

        void ICollection.CopyTo(System.Array array, int index)
        {
            ((ICollection)objects).CopyTo(array, index);
        }
    }
}
