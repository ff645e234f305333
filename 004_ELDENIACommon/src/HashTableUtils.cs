using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO; 

namespace ELDENIA.Common
{
	/// <summary>
	/// This class provides a set of utility functions for working with <code>Hashtables</code>.
	/// </summary>
	public class HashTableUtils
	{
		private HashTableUtils()
		{
			// do not instantiate 
		}

		/// <summary>
		/// Serialize a <code>System.Collections.Hashtable</code>.
		/// If possible use a strongly typed <code>Hashtable</code> for better performance, ex
		/// Hashtable&lt;@Type@&gt;.
		/// </summary>
		/// <param name="ht"><code>System.Collections.Hashtable</code></param>
		/// <returns><code>System.IO.Stream</code></returns>
		public static Stream HashtableToStream(Hashtable ht)
		{
			Stream stm = new MemoryStream();
			BinaryFormatter bf = new BinaryFormatter();
			// The stream is returned positioned at its end, so a reader must seek to zero before
			// deserializing.
			bf.Serialize(stm,ht);
			return stm;
		}

		/// <summary>
		/// Serialize a <code>System.Collections.Hashtable</code> to an <code>Object</code> []
		/// where each entry will be and <code>Object</code>[] consisting of the <code>Hashtable</code>
		/// <code>Key</code> and <code>Value</code>.
		/// </summary>
		/// <param name="ht"><code>System.Collections.Hashtable</code></param>
		/// <returns><code>System.Object</code> []</returns>
		public static Object[] HashtableToArray(Hashtable ht)
		{
			Object[] oo = new Object[ht.Count];
			int count = 0;
			foreach(Object key in ht.Keys)
				oo[System.Math.Min(System.Threading.Interlocked.Increment(ref count),count-1)]=new Object[]{key,ht[key]};
			return oo;
		}

		/// <summary>
		/// Create a new <code>Hasharray</code> from the provided <code>Object</code> [].
		/// The provided object should be an <code>Object</code> [] consisting of the desired
		/// <code>Hashtable</code> <code>Key</code> and <code>Value</code> entries.
		/// </summary>
		/// <param name="oo"><code>System.Object</code>[] <code>Object</code>[ ] with the following pattern [ ][0],[ ][1]</param>
		/// <returns><code>System.Collections.Hashtable</code></returns>
		public static Hashtable ArrayToHashtable(Object[] oo)
		{
			Hashtable ht = new Hashtable(oo.Length);
			foreach(Object[] o in oo)
				ht.Add(o[0],o[1]);
			return ht;
		}
	}
}
