/*
 * Exposes a list of AttributeAssignment objects over a native handle, built through create and
 * init like the single item type. CopyTo and the enumerators refuse to work once the object is
 * disposed. The debugger view reads its items through CopyTo, so those checks apply there too.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   [DebuggerDisplay("Count = {Count}")]
   [DebuggerTypeProxy(typeof(AttributeAssignmentCollection.AttributeAssignmentCollection_DebugView))]
   public sealed partial class AttributeAssignmentCollection : EngineObject, IList<AttributeAssignment>
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static AttributeAssignmentCollection()
      {
         init_Class();
      }

      protected AttributeAssignmentCollection(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         if (ptr == IntPtr.Zero)
            return null;

         AttributeAssignmentCollection engineObject = new AttributeAssignmentCollection(EngineObject.EngineObjectConstructor.INTERNAL);
         engineObject.init(ptr);

         return engineObject;
      }

      protected void init(IntPtr rep)
      {
         base.init(rep);

         rep_ = rep;
      }

      public void CopyTo(AttributeAssignment[] array, int arrayIndex)
      {
         if (base.IsDisposed)
            throw new ObjectDisposedException("Cannot access disposed AttributeAssignmentCollection.");
         if (array == null)
            throw new ArgumentNullException("array");
         if (arrayIndex < 0)
            throw new ArgumentOutOfRangeException("arrayIndex");
         if (array.Rank != 1)
            throw new ArgumentException("The array is not one-dimensional.", "array");
         // Checks the free space from arrayIndex onward. With Count 3 and a 5-element array,
         // arrayIndex 2 leaves 3 slots and passes, while arrayIndex 3 leaves 2 and throws.
         if (array.Length - arrayIndex < Count)
            throw new ArgumentException("The array is not large enough.", "array");

         // Count is read into a local so the loop bound stays fixed. Elements land at arrayIndex,
         // arrayIndex+1 and so on, fetched by position through the indexer.
         int count = Count;
         for (int i = 0; i != count; i++)
         {
            array[i + arrayIndex] = this[i];
         }
      }

      public IEnumerator<AttributeAssignment> GetEnumerator()
      {
         if (base.IsDisposed)
            throw new ObjectDisposedException("Cannot access disposed AttributeAssignmentCollection.");

         // The disposed check happens when the enumerator is requested.
         return new ListEnumerator<AttributeAssignment>(this);
      }

      public IEnumerator GetEnumeratorNonGeneric()
      {
         return GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
         // The non-generic IEnumerable path goes through the generic GetEnumerator, so it gets the
         // same disposed check.
         return GetEnumeratorNonGeneric();
      }

      internal sealed class AttributeAssignmentCollection_DebugView
      {
         private AttributeAssignmentCollection coll_;
         public AttributeAssignmentCollection_DebugView(AttributeAssignmentCollection coll)
         {
            coll_ = coll;
         }

         [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
         public AttributeAssignment[] Items
         {
            get
            {
               // Sizes the array to Count and fills it from index 0, giving the debugger a flat
               // list of items.
               var array = new AttributeAssignment[coll_.Count];
               coll_.CopyTo(array, 0);
               return array;
            }
         }
      }
   }
}
