/*
 * Binds a native engine table mapping AttributeValue keys to HeightType values and presents it as
 * a mutable collection of pairs. create builds the object with a tag constructor and then calls
 * init, so the base class and rep_ both receive the pointer before the object is handed out. Pair
 * operations are layered on the base class's key-based lookup, removal, insertion, Count and
 * enumeration, so they act on the same entries. A nested proxy gives the debugger a flat array of
 * the current pairs.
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
    /// A table of attribute values mapped to height types.
    /// </summary>
    [EngineAttribute]
    [DebuggerTypeProxy(typeof(HeightTypeKeyValueTable.HeightTypeKeyValueTable_DebugView))]
    [DebuggerDisplay("Count = {Count}")]
    public sealed partial class HeightTypeKeyValueTable : Daldatec.Engine.KeyValueTable<Daldatec.Engine.HeightType>
    {
		/// <summary>
		/// Pointer recorded by init, equal to the one passed to base.init.
		/// </summary>
		private System.IntPtr rep_;

		/// <summary>
		/// Static constructor: init_Class runs once, before the type is first used.
		/// </summary>
		static HeightTypeKeyValueTable()
		{
			init_Class();
		}
	
		/// <summary>
		/// The CreateInstance tag constructor leaves the object unbound; init(ptr) ties it to the
		/// native table before return.
		/// </summary>
		internal static Daldatec.Engine.EngineObject create(System.IntPtr ptr)
		{
			HeightTypeKeyValueTable tmp = new HeightTypeKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor.CreateInstance);
			tmp.init(ptr);
			return tmp;
		}

		protected HeightTypeKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor constructorTag)
					: base(constructorTag)
		{
		}

		/// <summary>
		/// Order matters: the base is initialised with rep, then rep_ takes the same value.
		/// </summary>
		protected void init(System.IntPtr rep)
		{
			base.init(rep);
			rep_ = rep;
		}

		/// <summary>
		/// Matching removal: for an entry k -&gt; AboveGround, removing (k, AboveSeaLevel) returns
		/// false and keeps it, while (k, AboveGround) calls Remove(k) and returns its result. An
		/// absent key also yields false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Remove(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType> item)
		{
			bool value = false;
			Daldatec.Engine.HeightType val;
			if (TryGetValue(item.Key, out val) && val == item.Value)
			{
				Daldatec.Engine.AttributeValue key = item.Key;
				value = Remove(key);
			}
			return value;
		}

		/// <summary>
		/// Key lookup followed by a value comparison, with no change to the table; a missing key
		/// gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Contains(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType> item)
		{
			bool value = false;
			Daldatec.Engine.HeightType val;
			if (TryGetValue(item.Key, out val))
				value = (val == item.Value);
			return value;
		}
			
		/// <summary>
		/// Copies another table's pairs into this one through Add(pair), in its enumeration order;
		/// null is rejected with ArgumentNullException before anything is added.
		/// </summary>
		public sealed override void AddRange(Daldatec.Engine.KeyValueTable<Daldatec.Engine.HeightType> items)
		{
			if (items == null)
				throw new System.ArgumentNullException("items");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>> iter0 = items.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType> item = iter0.Current;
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
		/// Works on any source of pairs; pairs added before a failing Add remain, and finally
		/// disposes the enumerator either way.
		/// </summary>
		public sealed override void AddRange(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>> items)
		{
			if (items == null)
				throw new System.ArgumentNullException("items");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>> iter0 = items.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType> item = iter0.Current;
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
		/// Nothing is written until all checks pass. For Count 4 and an array of length 6,
		/// arrayIndex 2 passes (6 - 2 = 4) and fills slots 2 to 5; arrayIndex 3 throws
		/// ArgumentException.
		/// </summary>
		public sealed override void CopyTo(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>[] array, int arrayIndex)
		{
			if (array == null)
				throw new System.ArgumentNullException("array");
			if(arrayIndex < 0)
				throw new System.ArgumentOutOfRangeException("arrayIndex");
			if(array.Rank != 1 || array.Length - arrayIndex < Count)
				throw new System.ArgumentException("array");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>> iter0;
			int index = 0;
			iter0 = this.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType> item;
					item = iter0.Current;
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
		/// Shares the key/value Add path so both forms of insertion act on the table alike.
		/// </summary>
		public sealed override void Add(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType> item)
		{
			Add(item.Key, item.Value);
		}

        /// <summary>
        /// Always false, so collection callers may call Add and Remove.
        /// </summary>
        public override bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Debugger proxy: Items copies the pairs into a new array of length Count from index 0,
        /// and RootHidden lists them directly under the table.
        /// </summary>
        internal sealed class HeightTypeKeyValueTable_DebugView
        {
            public HeightTypeKeyValueTable_DebugView(Daldatec.Internal.Engine.HeightTypeKeyValueTable coll)
            {
                coll_ = coll;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>[] Items
            {
                get
                {
                    System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>[] tmp = new System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.HeightType>[coll_.Count];
                    coll_.CopyTo(tmp, 0);
                    return tmp;
                }
            }

            private Daldatec.Internal.Engine.HeightTypeKeyValueTable coll_;
        }
    };
}
