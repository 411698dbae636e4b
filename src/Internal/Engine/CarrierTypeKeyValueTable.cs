/*
 * Wraps a native engine table that maps AttributeValue keys to CarrierType values and exposes it
 * as a mutable .NET collection of key/value pairs. Instances come from create, which runs the tag
 * constructor and then init, so the base class and rep_ hold the same pointer before any other
 * member is used. The pair-based members are written on top of the base class's key-based
 * TryGetValue, Remove, Add, Count and enumerator, so every view of the data goes through the same
 * entries. A nested proxy lets the debugger list the entries as a flat array.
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
    /// A table of attribute values mapped to carrier types.
    /// </summary>
    [EngineAttribute]
    [DebuggerTypeProxy(typeof(CarrierTypeKeyValueTable.CarrierTypeKeyValueTable_DebugView))]
    [DebuggerDisplay("Count = {Count}")]
    public sealed partial class CarrierTypeKeyValueTable : Daldatec.Engine.KeyValueTable<Daldatec.Engine.CarrierType>
    {
		/// <summary>
		/// Copy of the pointer given to init, stored after base.init has received the same value.
		/// </summary>
		private System.IntPtr rep_;

		/// <summary>
		/// A static constructor runs once before the type is first used, so init_Class has finished
		/// before create or any instance member can run.
		/// </summary>
		static CarrierTypeKeyValueTable()
		{
			init_Class();
		}
	
		/// <summary>
		/// Two-step construction: the tag constructor yields an object with no pointer, and init
		/// attaches ptr before the object is returned as an EngineObject.
		/// </summary>
		internal static Daldatec.Engine.EngineObject create(System.IntPtr ptr)
		{
			CarrierTypeKeyValueTable tmp = new CarrierTypeKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor.CreateInstance);
			tmp.init(ptr);
			return tmp;
		}

		protected CarrierTypeKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor constructorTag)
					: base(constructorTag)
		{
		}

		protected void init(System.IntPtr rep)
		{
			base.init(rep);
			rep_ = rep;
		}

		/// <summary>
		/// Removes only when the key exists and maps to exactly the given value. For a table
		/// holding k -&gt; Airborne, removing (k, GroundBased) returns false and keeps the entry,
		/// while (k, Airborne) returns what Remove(k) reports.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Remove(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType> item)
		{
			bool value = false;
			Daldatec.Engine.CarrierType val;
			if (TryGetValue(item.Key, out val) && val == item.Value)
			{
				Daldatec.Engine.AttributeValue key = item.Key;
				value = Remove(key);
			}
			return value;
		}

		/// <summary>
		/// Uses the same key-then-value test as the pair Remove but leaves the table unchanged; an
		/// absent key gives false without comparing values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Contains(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType> item)
		{
			bool value = false;
			Daldatec.Engine.CarrierType val;
			if (TryGetValue(item.Key, out val))
				value = (val == item.Value);
			return value;
		}
			
		/// <summary>
		/// Adds another table's pairs in enumeration order through Add(pair). If an Add throws
		/// partway, pairs already added stay, and finally still disposes the enumerator.
		/// </summary>
		public sealed override void AddRange(Daldatec.Engine.KeyValueTable<Daldatec.Engine.CarrierType> items)
		{
			if (items == null)
				throw new System.ArgumentNullException("items");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>> iter0 = items.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType> item = iter0.Current;
					Add(item);
				}
			}
			finally
			{
				if (iter0 != null)
					iter0.Dispose();
			}
		}

		public sealed override void AddRange(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>> items)
		{
			if (items == null)
				throw new System.ArgumentNullException("items");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>> iter0 = items.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType> item = iter0.Current;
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
		/// All checks run before any write, so a rejected call leaves array untouched. With Count 3
		/// and a length-5 array, arrayIndex 2 passes (5 - 2 = 3) and fills slots 2 to 4, while
		/// arrayIndex 3 throws ArgumentException.
		/// </summary>
		public sealed override void CopyTo(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>[] array, int arrayIndex)
		{
			if (array == null)
				throw new System.ArgumentNullException("array");
			if(arrayIndex < 0)
				throw new System.ArgumentOutOfRangeException("arrayIndex");
			if(array.Rank != 1 || array.Length - arrayIndex < Count)
				throw new System.ArgumentException("array");
			System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>> iter0;
			int index = 0;
			iter0 = this.GetEnumerator();
			try
			{
				while (iter0.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType> item;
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
		/// Routes the pair form to the key/value Add, so both entry points share one insertion
		/// path.
		/// </summary>
		public sealed override void Add(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType> item)
		{
			Add(item.Key, item.Value);
		}

        public override bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Debugger proxy named by DebuggerTypeProxy. Items sizes a fresh array to Count and fills
        /// it with CopyTo from index 0, so CopyTo's room check passes; RootHidden shows the pairs
        /// directly under the table node.
        /// </summary>
        internal sealed class CarrierTypeKeyValueTable_DebugView
        {
            public CarrierTypeKeyValueTable_DebugView(Daldatec.Internal.Engine.CarrierTypeKeyValueTable coll)
            {
                coll_ = coll;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>[] Items
            {
                get
                {
                    System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>[] tmp = new System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.CarrierType>[coll_.Count];
                    coll_.CopyTo(tmp, 0);
                    return tmp;
                }
            }

            private Daldatec.Internal.Engine.CarrierTypeKeyValueTable coll_;
        }
    };
}
