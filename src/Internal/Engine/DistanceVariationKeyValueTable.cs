/*
 * Exposes a native engine table mapping AttributeValue keys to DistanceVariation values as a
 * writable collection of key/value pairs. The object is bound to its native side in two steps, a
 * tagged constructor and then init, both driven by create. Pair-level operations such as matching
 * removal, membership tests, bulk adds and copying are built from the base class's key lookup, key
 * removal, key/value Add, Count and enumerator. A nested debug view turns the current contents
 * into an array for the debugger.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Daldatec.Internal.Engine;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// A table of attribute values mapped to distance variation methods.
    /// </summary>
    [EngineAttribute]
    [DebuggerTypeProxy(typeof(DistanceVariationKeyValueTable.DistanceVariationKeyValueTable_DebugView))]
    [DebuggerDisplay("Count = {Count}")]
    public sealed partial class DistanceVariationKeyValueTable : Daldatec.Engine.KeyValueTable<Daldatec.Engine.DistanceVariation>
    {
		/// <summary>
		/// Holds the same pointer that base.init received, assigned right after it.
		/// </summary>
		private System.IntPtr rep_;

		/// <summary>
		/// Calls init_Class once per type, before the first create call or instance access.
		/// </summary>
		static DistanceVariationKeyValueTable()
		{
			init_Class();
		}
	
		/// <summary>
		/// Construct with the CreateInstance tag, then bind ptr through init; the caller receives
		/// an object already tied to its native table.
		/// </summary>
		internal static Daldatec.Engine.EngineObject create(System.IntPtr ptr)
		{
			DistanceVariationKeyValueTable tmp = new DistanceVariationKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor.CreateInstance);
			tmp.init(ptr);
			return tmp;
		}

		protected DistanceVariationKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor constructorTag)
					: base(constructorTag)
		{
		}

		/// <summary>
		/// Base initialisation comes first, so the base is set up with rep before this class
		/// records it.
		/// </summary>
		protected void init(System.IntPtr rep)
		{
			base.init(rep);
			rep_ = rep;
		}

		/// <summary>
		/// Both the key and the value must match. If key k maps to Constant, removing (k,
		/// PhasedArray) is a no-op that returns false; removing (k, Constant) delegates to
		/// Remove(k) and returns its result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Remove(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation> item)
		{
			bool value = false;
			Daldatec.Engine.DistanceVariation val;
			if (TryGetValue(item.Key, out val) && val == item.Value)
			{
				Daldatec.Engine.AttributeValue key = item.Key;
				value = Remove(key);
			}
			return value;
		}

		/// <summary>
		/// True only when the key is present and its stored value equals item.Value; nothing is
		/// modified.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Contains(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation> item)
		{
			bool value = false;
			Daldatec.Engine.DistanceVariation val;
			if (TryGetValue(item.Key, out val))
				value = (val == item.Value);
			return value;
		}

		/// <summary>
		/// Walks the given table's enumerator and adds each pair via Add(pair); a null table is
		/// rejected before anything is added.
		/// </summary>
		public sealed override void AddRange(Daldatec.Engine.KeyValueTable<Daldatec.Engine.DistanceVariation> items)
		{
			if (items == null)
				throw new System.ArgumentNullException("items");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>> iter0 = items.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation> item = iter0.Current;
					Add(item);
				}
			}
			finally
			{
				if (iter0 != null)
					iter0.Dispose();
			}
		}

		/// <summary>
		/// Same loop for any enumerable of pairs: items are added one at a time in the order the
		/// source yields them, and the enumerator is disposed even if an Add throws, leaving
		/// earlier additions in place.
		/// </summary>
		public sealed override void AddRange(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>> items)
		{
			if (items == null)
				throw new System.ArgumentNullException("items");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>> iter0 = items.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation> item = iter0.Current;
					Add(item);
				}
			}
			finally
			{
				if (iter0 != null)
					iter0.Dispose();
			}
		}

		public sealed override void CopyTo(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>[] array, int arrayIndex)
		{
			if (array == null)
				throw new System.ArgumentNullException("array");
			if(arrayIndex < 0)
				throw new System.ArgumentOutOfRangeException("arrayIndex");
			// Requires room for Count pairs starting at arrayIndex. Example: Count 2, array length
			// 4, arrayIndex 2 gives 4 - 2 = 2, which passes; arrayIndex 3 gives 1 and throws.
			if(array.Rank != 1 || array.Length - arrayIndex < Count)
				throw new System.ArgumentException("array");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>> iter0;
			int index = 0;
			iter0 = this.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation> item;
					item = iter0.Current;
					// Pairs land in enumeration order, the first at arrayIndex, each next one a
					// slot further on.
					array[index + arrayIndex] = item;
					index = index + 1;
				}
			}
			finally
			{
				if (iter0 != null)
					iter0.Dispose();
			}
		}

		/// <summary>
		/// Pair form of Add; splits the pair and uses the key/value overload.
		/// </summary>
		public sealed override void Add(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation> item)
		{
			Add(item.Key, item.Value);
		}

        /// <summary>
        /// Reports the table as writable, matching the working Add and Remove members.
        /// </summary>
        public override bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        internal sealed class DistanceVariationKeyValueTable_DebugView
        {
            public DistanceVariationKeyValueTable_DebugView(Daldatec.Internal.Engine.DistanceVariationKeyValueTable coll)
            {
                coll_ = coll;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>[] Items
            {
                get
                {
                    // Snapshot sized to Count and filled from index 0, so the debugger shows the
                    // contents at the moment Items is read.
                    System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>[] tmp = new System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.DistanceVariation>[coll_.Count];
                    coll_.CopyTo(tmp, 0);
                    return tmp;
                }
            }

            private Daldatec.Internal.Engine.DistanceVariationKeyValueTable coll_;
        }
    };
}
