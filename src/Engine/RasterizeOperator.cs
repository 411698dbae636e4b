/*
 * Binds a managed RasterizeOperator, a UnaryOperator subtype, to a native handle. init_Class runs
 * once in the static constructor. create then turns a non-zero pointer into an instance via the
 * INTERNAL constructor tag and init.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class RasterizeOperator : UnaryOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static RasterizeOperator()
      {
         init_Class();
      }

      protected RasterizeOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         // A zero pointer means there is nothing to wrap, so null is returned.
         if (ptr == IntPtr.Zero)
            return null;

         RasterizeOperator engineObject = new RasterizeOperator(EngineObject.EngineObjectConstructor.INTERNAL);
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
