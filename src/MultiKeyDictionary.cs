/*
 * Two-level dictionary whose indexer creates and stores an empty inner dictionary for an unknown
 * outer key.
 */
using System.Collections.Generic;
using UnityEngine;

public class MultiKeyDictionary<T1, T2, T3> : System.Collections.Generic.Dictionary<T1, System.Collections.Generic.Dictionary<T2, T3>>
{

	public MultiKeyDictionary() : base() { }

	public new Dictionary<T2, T3> this[T1 key]
	{
		get {
			if (!ContainsKey (key)) {
				Add (key, new Dictionary<T2, T3> ());
			}
			Dictionary<T2, T3> o;
			TryGetValue (key, out o);
			return o;
		}
	}

	/// <summary>
	/// Uses TryGetValue instead of the indexer, so checking a key pair never adds an outer entry.
	/// </summary>
	public bool ContainsKey(T1 key1, T2 key2) {
		Dictionary<T2, T3> o1;
		TryGetValue (key1, out o1);
		if (o1 == null)
			return false;

		return o1.ContainsKey (key2);
	}
}
