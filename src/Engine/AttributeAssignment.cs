/*
 * Wraps a native handle in a managed AttributeAssignment object. create is the entry point that
 * builds an instance from a pointer, and init hands the handle to the EngineObject base before
 * keeping its own copy in rep_.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class AttributeAssignment : EngineObject
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static AttributeAssignment()
      {
         init_Class();
      }

      protected AttributeAssignment(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         // A zero handle yields null instead of a wrapper, so callers must check the result.
         if (ptr == IntPtr.Zero)
            return null;

         AttributeAssignment engineObject = new AttributeAssignment(EngineObject.EngineObjectConstructor.INTERNAL);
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
