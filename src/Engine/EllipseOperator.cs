/*
 * Represents an EllipseOperator, a UnaryOperator, as a managed wrapper over a native handle. A
 * zero pointer passed to create gives null. Any other pointer yields a new instance set up through
 * init, which forwards the handle to the base before storing it.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class EllipseOperator : UnaryOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static EllipseOperator()
      {
         // Runs once, before the type's first use, as C# static constructors do.
         init_Class();
      }

      protected EllipseOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         if (ptr == IntPtr.Zero)
            return null;

         EllipseOperator engineObject = new EllipseOperator(EngineObject.EngineObjectConstructor.INTERNAL);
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
