// Stand-in for JsonObject of the SimpleJson copy bundled with the Pomelo .NET client: a string-keyed
// dictionary of JSON values whose ToString() is its JSON text.
using System.Collections;
using System.Collections.Generic;

namespace SimpleJson
{
    /// <summary>
    /// A JSON object. Values are what SimpleJson.DeserializeObject produces (JsonObject, List&lt;object&gt;,
    /// long, double, string, bool, null) or whatever a caller stores (ints, strings, lists...).
    /// </summary>
    public class JsonObject : IDictionary<string, object>
    {
        private readonly Dictionary<string, object> _members = new Dictionary<string, object>();

        public object this[string key]
        {
            get { return _members[key]; }
            set { _members[key] = value; }
        }

        public ICollection<string> Keys
        {
            get { return _members.Keys; }
        }

        public ICollection<object> Values
        {
            get { return _members.Values; }
        }

        public int Count
        {
            get { return _members.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(string key, object value)
        {
            _members.Add(key, value);
        }

        public void Add(KeyValuePair<string, object> item)
        {
            _members.Add(item.Key, item.Value);
        }

        public bool ContainsKey(string key)
        {
            return _members.ContainsKey(key);
        }

        public bool Contains(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)_members).Contains(item);
        }

        public bool Remove(string key)
        {
            return _members.Remove(key);
        }

        public bool Remove(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)_members).Remove(item);
        }

        public bool TryGetValue(string key, out object value)
        {
            return _members.TryGetValue(key, out value);
        }

        public void Clear()
        {
            _members.Clear();
        }

        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, object>>)_members).CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return _members.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _members.GetEnumerator();
        }

        /// <summary>The object as JSON text.</summary>
        public override string ToString()
        {
            return SimpleJson.SerializeObject(this);
        }
    }
}
