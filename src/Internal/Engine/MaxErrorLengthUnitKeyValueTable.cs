/*
 * Ties a native engine table that maps AttributeValue keys to MaxErrorLengthUnit values to a .NET
 * collection of key/value pairs that callers can modify. Construction is split: create calls the
 * tag constructor, then init passes the pointer to the base class and keeps a copy in rep_. Every
 * pair-based member works through the base class's key lookup, key removal, key/value Add, Count
 * and enumerator, so matching rules and iteration order come from those members. A nested debug
 * view builds an array snapshot for the debugger.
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
    /// A table of attribute values mapped to units of distance measurements.
    /// </summary>
    [EngineAttribute]
    [DebuggerTypeProxy(typeof(MaxErrorLengthUnitKeyValueTable.MaxErrorLengthUnitKeyValueTable_DebugView))]
    [DebuggerDisplay("Count = {Count}")]
    public sealed partial class MaxErrorLengthUnitKeyValueTable : Daldatec.Engine.KeyValueTable<Daldatec.Engine.MaxErrorLengthUnit>
    {
        /// <summary>
        /// Same pointer that base.init received; assigned after it in init.
        /// </summary>
        private System.IntPtr rep_;

        /// <summary>
        /// Runs init_Class once before the type is first used, so class-level setup precedes create
        /// and every instance member.
        /// </summary>
        static MaxErrorLengthUnitKeyValueTable()
        {
            init_Class();
        }

        /// <summary>
        /// Builds the object with the CreateInstance tag, then binds ptr through init; callers get
        /// it back typed as EngineObject.
        /// </summary>
        internal static Daldatec.Engine.EngineObject create(System.IntPtr ptr)
        {
            Daldatec.Internal.Engine.MaxErrorLengthUnitKeyValueTable tmp = new Daldatec.Internal.Engine.MaxErrorLengthUnitKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor.CreateInstance);
            tmp.init(ptr);
			return tmp;
        }

        protected MaxErrorLengthUnitKeyValueTable(Daldatec.Engine.EngineObject.EngineObjectConstructor constructorTag)
					: base(constructorTag)
        {
        }

        /// <summary>
        /// base.init runs first with rep, then rep_ records the same value.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
			base.init(rep);
			rep_ = rep;
        }

        /// <summary>
        /// Removes only an exact key/value match. If key k holds unit u1, removing (k, u2) returns
        /// false and leaves k in place; removing (k, u1) returns the result of Remove(k). A key
        /// that is not found also returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool Remove(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit> item)
        {
            bool value = false;
            Daldatec.Engine.MaxErrorLengthUnit val;
            if (TryGetValue(item.Key, out val) && val == item.Value)
            {
                Daldatec.Engine.AttributeValue key = item.Key;
                value = Remove(key);
            }
            return value;
        }

        /// <summary>
        /// Read-only counterpart of the pair Remove: true only if the key is found and its value
        /// equals item.Value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool Contains(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit> item)
        {
            bool value = false;
            Daldatec.Engine.MaxErrorLengthUnit val;
            if (TryGetValue(item.Key, out val))
                value = (val == item.Value);
            return value;
        }

        /// <summary>
        /// Adds each pair of the given table through Add(pair), in the order its enumerator yields
        /// them. A null table throws ArgumentNullException before anything changes.
        /// </summary>
        public sealed override void AddRange(Daldatec.Engine.KeyValueTable<Daldatec.Engine.MaxErrorLengthUnit> items)
        {
            if (items == null)
                throw new System.ArgumentNullException("items");
            System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>> iter0 = items.GetEnumerator();
            try
            {
                while (iter0.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit> item = iter0.Current;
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
        /// General overload for any enumerable of pairs. Additions are not rolled back: if the
        /// third Add throws, the first two pairs remain, and finally still disposes the enumerator.
        /// </summary>
        public sealed override void AddRange(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>> items)
        {
            if (items == null)
                throw new System.ArgumentNullException("items");
            System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>> iter0 = items.GetEnumerator();
            try
            {
                while (iter0.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit> item = iter0.Current;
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
        /// Copies the pairs into array in enumeration order starting at arrayIndex.
        /// </summary>
        public sealed override void CopyTo(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>[] array, int arrayIndex)
        {
            if (array == null)
                throw new System.ArgumentNullException("array");
            if(arrayIndex < 0)
                throw new System.ArgumentOutOfRangeException("arrayIndex");
            // Room check uses the length left after arrayIndex. Example: Count 5, array length 7:
            // arrayIndex 2 leaves 5 slots and passes, arrayIndex 3 leaves 4 and throws
            // ArgumentException, before any element is written.
            if(array.Rank != 1 || array.Length - arrayIndex < Count)
                throw new System.ArgumentException("array");
            System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>> iter0;
            int index = 0;
            iter0 = this.GetEnumerator();
            try
            {
                while (iter0.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit> item;
                    item = iter0.Current;
                    // The offset arrayIndex is added to a counter starting at zero, so the n-th
                    // pair goes to slot arrayIndex + n.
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
        /// Splits the pair and delegates to the key/value Add, keeping a single insertion path.
        /// </summary>
        public sealed override void Add(System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit> item)
        {
			Add(item.Key, item.Value);
        }

        /// <summary>
        /// False for every instance, so Add and Remove are open to callers.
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
        /// Named by DebuggerTypeProxy on the table; the debugger shows this object's Items in place
        /// of the table's own members.
        /// </summary>
        internal sealed class MaxErrorLengthUnitKeyValueTable_DebugView
        {
            public MaxErrorLengthUnitKeyValueTable_DebugView(Daldatec.Internal.Engine.MaxErrorLengthUnitKeyValueTable coll)
            {
                coll_ = coll;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>[] Items
            {
                get
                {
                    // Array sized to Count and filled from index 0, which satisfies CopyTo's room
                    // check; RootHidden above lists its pairs directly under the table.
                    System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>[] tmp = new System.Collections.Generic.KeyValuePair<Daldatec.Engine.AttributeValue, Daldatec.Engine.MaxErrorLengthUnit>[coll_.Count];
                    coll_.CopyTo(tmp, 0);
                    return tmp;
                }
            }

            private Daldatec.Internal.Engine.MaxErrorLengthUnitKeyValueTable coll_;
        }
    };
}
