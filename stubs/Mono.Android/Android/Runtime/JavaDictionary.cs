// Stand-in for Mono.Android's JavaDictionary<K, V> as an object: the dictionary that a bound method hands back for a
// java.util.Map, a Java object that reads as an IDictionary<K, V>. With no JVM behind it the entries are kept here.
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		readonly IDictionary<K, V> items = new Dictionary<K, V> ();

		public V this [K key] { get => items [key]; set => items [key] = value; }
		public ICollection<K> Keys => items.Keys;
		public ICollection<V> Values => items.Values;
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => items.Contains (item);
		public bool ContainsKey (K key) => items.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public bool Remove (K key) => items.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => items.Remove (item);
		public bool TryGetValue (K key, out V value) => items.TryGetValue (key, out value);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}
}
