/*
 * NameObjectCollectionBase, with an ordinal case-insensitive comparer, keeps one table that both
 * classes share. The base class stores and returns plain objects. CCollection<T> hides the
 * indexers and Add with typed versions that cast what the base stores.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Setpoint
{
    /// <summary>
    /// Keyed and ordered collection. Keys are case-insensitive, a missing key gives null,
    /// Add replaces the value of an existing key in its place, and foreach yields the values.
    /// </summary>
    public class CCollectionBase : NameObjectCollectionBase
    {
        public CCollectionBase()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public CCollectionBase(int capacity)
            : base(capacity, StringComparer.OrdinalIgnoreCase)
        {
        }

        public object this[string key]
        {
            get { return BaseGet(key); }
            set { BaseSet(key, value); }
        }

        public object this[int index]
        {
            get { return BaseGet(index); }
        }

        public string GetKey(int index)
        {
            return BaseGetKey(index);
        }

        /// <summary>
        /// Returns the value it stored, so a caller can add and keep using the item in one
        /// expression.
        /// </summary>
        public object Add(string key, object value)
        {
            BaseSet(key, value);
            return value;
        }

        /// <summary>
        /// Gives null both when the key is missing and when its value is not a collection.
        /// </summary>
        public CCollectionBase GetCollection(string key)
        {
            return this[key] as CCollectionBase;
        }

        public void Remove(string key)
        {
            BaseRemove(key);
        }

        public void Clear()
        {
            BaseClear();
        }

        /// <summary>
        /// Iterates a new array of the values, so removing or adding during a foreach does not
        /// invalidate the loop.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            return BaseGetAllValues().GetEnumerator();
        }
    }

    /// <summary>
    /// Typed view of CCollectionBase.
    /// </summary>
    public class CCollection<T> : CCollectionBase where T : class
    {
        public CCollection()
        {
        }

        public CCollection(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Reached only through a typed reference, because these indexers hide the base ones rather
        /// than override them. The getter's cast throws when a value of another type was stored
        /// through a CCollectionBase member.
        /// </summary>
        public new T this[string key]
        {
            get { return (T)BaseGet(key); }
            set { BaseSet(key, value); }
        }

        public new T this[int index]
        {
            get { return (T)BaseGet(index); }
        }

        public T Add(string key, T value)
        {
            BaseSet(key, value);
            return value;
        }
    }
}
