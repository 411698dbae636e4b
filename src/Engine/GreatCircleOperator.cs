/*
 * Wraps a native GreatCircleOperator handle in a managed UnaryOperator subtype. Instances come
 * from create, which returns null for IntPtr.Zero and otherwise constructs with the INTERNAL tag
 * and calls init.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class GreatCircleOperator : UnaryOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static GreatCircleOperator()
      {
         init_Class();
      }

      protected GreatCircleOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         if (ptr == IntPtr.Zero)
            return null;

         GreatCircleOperator engineObject = new GreatCircleOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         engineObject.init(ptr);

         return engineObject;
      }

      protected void init(IntPtr rep)
      {
         // The handle goes to the base init first and is then stored in this class's own private
         // rep_, separate from any field of the base types.
         base.init(rep);

         rep_ = rep;
      }
   }
}
