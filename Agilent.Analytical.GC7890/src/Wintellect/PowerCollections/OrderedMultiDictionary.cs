using System;
using System.Collections.Generic;

namespace Wintellect.PowerCollections
{
    /// <summary>
    /// A dictionary that holds several values per key, keeps its keys in the order of a key
    /// comparison and, for one key, its values in the order of a value comparison. With
    /// allowDuplicateValues false, a value that compares equal to one already under the key is
    /// not added again.
    /// </summary>
    public class OrderedMultiDictionary<TKey, TValue>
    {
        private readonly bool allowDuplicateValues;
        private readonly Comparison<TValue> valueComparison;
        private readonly SortedDictionary<TKey, List<TValue>> items;

        public OrderedMultiDictionary(bool allowDuplicateValues, Comparison<TKey> keyComparison, Comparison<TValue> valueComparison)
        {
            if (keyComparison == null) throw new ArgumentNullException("keyComparison");
            if (valueComparison == null) throw new ArgumentNullException("valueComparison");
            this.allowDuplicateValues = allowDuplicateValues;
            this.valueComparison = valueComparison;
            items = new SortedDictionary<TKey, List<TValue>>(Comparer<TKey>.Create(keyComparison));
        }

        /// <summary>
        /// Adds a value under the key, after the values under it that compare lower or equal.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            List<TValue> values;
            if (!items.TryGetValue(key, out values))
                items.Add(key, values = new List<TValue>());
            int index = values.Count;
            while (index > 0 && valueComparison(values[index - 1], value) > 0)
                index--;
            if (!allowDuplicateValues && index > 0 && valueComparison(values[index - 1], value) == 0)
                return;
            values.Insert(index, value);
        }

        /// <summary>
        /// Every key/value pair, in key order and, under one key, in value order.
        /// </summary>
        public IEnumerable<KeyValuePair<TKey, TValue>> KeyValuePairs
        {
            get
            {
                foreach (KeyValuePair<TKey, List<TValue>> entry in items)
                    foreach (TValue value in entry.Value)
                        yield return new KeyValuePair<TKey, TValue>(entry.Key, value);
            }
        }
    }
}
