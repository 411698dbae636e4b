/*
 * Wraps a native handle as a VerticalProfileOperator, derived directly from Operator. create
 * produces instances from pointers: null for a zero pointer, otherwise a new object built with the
 * INTERNAL tag and set up by init.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class VerticalProfileOperator : Operator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static VerticalProfileOperator()
      {
         init_Class();
      }

      protected VerticalProfileOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         if (ptr == IntPtr.Zero)
            return null;

         VerticalProfileOperator engineObject = new VerticalProfileOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         engineObject.init(ptr);

         return engineObject;
      }

      protected void init(IntPtr rep)
      {
         // The handle goes to the Operator base first, then into this type's own rep_.
         base.init(rep);

         rep_ = rep;
      }
   }
}
