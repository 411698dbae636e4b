/*
 * Binds a native UnitConversionOperator to a managed UnaryOperator subtype. The static constructor
 * calls init_Class once. create maps a zero pointer to null and otherwise builds an instance and
 * runs init, which forwards the handle to the base and then keeps it in rep_.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class UnitConversionOperator : UnaryOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static UnitConversionOperator()
      {
         init_Class();
      }

      protected UnitConversionOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         // Callers get null here rather than a wrapper around an empty handle.
         if (ptr == IntPtr.Zero)
            return null;

         UnitConversionOperator engineObject = new UnitConversionOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         engineObject.init(ptr);

         return engineObject;
      }

      protected void init(IntPtr rep)
      {
         base.init(rep);

         rep_ = rep;
      }
   }
}
