/*
 * Maps setting names to ExpressionValue entries, using the default case-sensitive ordinal string
 * comparison. Reading a missing name through the indexer throws KeyNotFoundException carrying the
 * name, while assigning adds or replaces the entry. Clone copies each entry rather than sharing
 * it.
 */
using System.Collections.Generic;
using System.Linq;

namespace Slicer.Engine.Settings.Parser
{
    public class ExpressionDictionary : IExpressionDictionary
    {
        public ExpressionDictionary()
        {
            this._items = new Dictionary<string, ExpressionValue>();
        }
        Dictionary<string, ExpressionValue> _items { get; set; }

        public bool Contains(string name)
        {
            return this._items.ContainsKey(name);
        }

        public string[] Keys
        {
            get
            {
                // Returns a snapshot array, so entries can be added while iterating over the keys.
                return this._items.Keys.ToArray();
            }
        }

        public ExpressionValue this[string name]
        {
            get
            {
                if (this._items.TryGetValue(name, out ExpressionValue val))
                {
                    return val;
                }
                throw new KeyNotFoundException(name);
            }
            set
            {
                this._items[name] = value;
            }
        }

        public bool TryGetValue(string name, out ExpressionValue val)
        {
            return this._items.TryGetValue(name, out val);
        }

        public ExpressionDictionary Clone()
        {
            var ret = new ExpressionDictionary();
            foreach (var kvp in this._items)
            {
                // Each entry's own Clone is called, so the copy does not share ExpressionValue
                // instances with the original.
                ret._items[kvp.Key] = kvp.Value.Clone();
            }
            return ret;
        }
    }
}
