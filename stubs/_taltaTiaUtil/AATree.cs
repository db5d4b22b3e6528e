// Stands in for the maker's utility library _taltaTiaUtil: only the members _sellaNex calls.
using System.Collections.Generic;

namespace _taltaTiaUtil
{
    /// <summary>
    /// A lookup from key to value. Add never throws: a key already there takes the new value and a
    /// null key is left out. The indexer gives null (the default) for a key that is not there.
    /// </summary>
    public class AATree<TKey, TValue>
    {
        readonly Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();

        public void Add(TKey key, TValue value)
        {
            if (key != null)
                items[key] = value;
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue value;
                return items.TryGetValue(key, out value) ? value : default(TValue);
            }
        }
    }
}
