/*
 * Maps AttributeValue keys to DistanceType values over a native handle, built by create and init
 * like the other engine wrappers. The pair-based members translate between KeyValuePair and key
 * lookups. Add splits a pair into its key and value, while Contains and Remove first look the key
 * up with TryGetValue and act only if the stored value matches. AddRange, CopyTo and the debugger
 * view each walk the input or the table with an enumerator.
 */
#pragma warning disable CS1591

namespace Daldatec.Internal.Engine
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Diagnostics;

   using Daldatec.Engine;

   /// <summary>
   /// Collection that stores `DistanceType` values that are associated with `AttributeValue` keys.
   /// </summary>
   ///
   /// <remarks>Inherits from <see cref="KeyValueTable{T}"/>.</remarks>
   [DebuggerDisplay("Count = {Count}")]
   [DebuggerTypeProxy(typeof(DistanceTypeKeyValueTable.DistanceTypeKeyValueTable_DebugView))]
   [EngineAttribute]
   public sealed class DistanceTypeKeyValueTable : KeyValueTable<DistanceType>
   {
      private IntPtr rep_;

      static DistanceTypeKeyValueTable()
      {
         init_Class();
      }

      internal static EngineObject create(IntPtr ptr)
      {
         DistanceTypeKeyValueTable engineObject = new DistanceTypeKeyValueTable
         (
            EngineObject.EngineObjectConstructor.INTERNAL
         );

         // No zero-pointer check happens here, so this method always returns a table object.
         engineObject.init(ptr);

         return engineObject;
      }

      protected
      DistanceTypeKeyValueTable
      (
         Daldatec.Engine.EngineObject.EngineObjectConstructor constructorTag
      ) : base
      (
         constructorTag
      )
      {}

      protected void
      init
      (
         IntPtr rep
      )
      {
         base.init
         (
            rep
         );

         rep_ = rep;
      }

      public sealed override void AddRange
      (
         KeyValueTable<DistanceType> items
      )
      {
         if (items == null)
            throw new ArgumentNullException("items");

         // Items are added one at a time in enumeration order. If Add throws partway, the items
         // added before it stay in the table, and the finally block still disposes the enumerator.
         var enumerator = items.GetEnumerator();

         try
         {
            while (enumerator.MoveNext())
            {
               var item = enumerator.Current;
               Add(item);
            }
         }
         finally
         {
            if (enumerator != null)
               enumerator.Dispose();
         }
      }

      public sealed override void AddRange
      (
         IEnumerable<KeyValuePair<AttributeValue,DistanceType>> items
      )
      {
         if (items == null)
            throw new ArgumentNullException("items");

         // Accepts any sequence of pairs. Entries are passed to Add in order, and the enumerator
         // is disposed even when an Add fails.
         var enumerator = items.GetEnumerator();
         try
         {
            while (enumerator.MoveNext())
            {
               var item = enumerator.Current;
               Add(item);
            }
         }
         finally
         {
            if (enumerator != null)
               enumerator.Dispose();
         }
      }

      public sealed override void Add
      (
         KeyValuePair<AttributeValue,DistanceType> item
      )
      {
         // Splits the pair so that the key-and-value overload of Add does the work.
         var key = item.Key;
         var value = item.Value;
         Add(key, value);
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public sealed override bool Contains
      (
         KeyValuePair<AttributeValue,DistanceType> item
      )
      {
         bool found = false;

         DistanceType value;
         var key = item.Key;
         // Example: with k mapped to Horizontal, the pair (k, Horizontal) gives true, but (k,
         // ThreeDimensional) gives false, as does any pair whose key is absent.
         if (TryGetValue(key, out value))
         {
            found = (value == item.Value);
         }

         return found;
      }

      public sealed override void CopyTo
      (
         KeyValuePair<AttributeValue,DistanceType>[] array,
         int arrayIndex
      )
      {
         if (array is null)
            throw new ArgumentNullException("array");
         if (arrayIndex < 0)
            throw new ArgumentOutOfRangeException("arrayIndex");
         // A wrong rank and too little space both raise the same ArgumentException. With Count 2
         // and a 3-element array, arrayIndex 1 passes and fills slots 1 and 2, while arrayIndex 2
         // throws.
         if (array.Rank != 1 || (array.Length - arrayIndex) < Count)
            throw new ArgumentException("array");

         int num = 0;
         IEnumerator<KeyValuePair<AttributeValue,DistanceType>> enumerator = GetEnumerator();
         try
         {
            while (enumerator.MoveNext())
            {
               var current = enumerator.Current;
               // Entries are written in enumeration order, with num counting how many have been
               // placed so far.
               array[num + arrayIndex] = current;
               num = num + 1;
            }
         }
         finally
         {
            if (enumerator != null)
            {
               enumerator.Dispose();
            }
         }
      }

      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      public sealed override bool Remove
      (
         KeyValuePair<AttributeValue,DistanceType> item
      )
      {
         bool removed = false;

         DistanceType value;
         // A pair removes its entry only when the stored value equals the pair's value. A key
         // mapped to Horizontal is kept when asked to remove (key, ThreeDimensional), and false is
         // returned.
         if (TryGetValue(item.Key, out value) && (value == item.Value))
         {
            removed = Remove(item.Key);
         }

         return removed;
      }

      /// <summary>
      /// Reports the table as writable.
      /// </summary>
      public override bool IsReadOnly { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get => false; }
      internal sealed class DistanceTypeKeyValueTable_DebugView
      {
         private DistanceTypeKeyValueTable coll_;
         public DistanceTypeKeyValueTable_DebugView(DistanceTypeKeyValueTable coll)
         {
            coll_ = coll ;
         }

         [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
         public KeyValuePair<AttributeValue,DistanceType>[] Items
         {
            get
            {
               // Builds an array sized to Count and filled by CopyTo from index 0, so the debugger
               // lists the pairs flat.
               var array = new KeyValuePair<AttributeValue,DistanceType>[coll_.Count];
               coll_.CopyTo(array, 0);
               return array;
            }
         }
      }
   }
}

#pragma warning restore CS1591
