namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   /// <summary>
   /// Managed wrapper over a native rasterize operator; instances come only from create.
   /// </summary>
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
      internal static unsafe EngineObject create(IntPtr ptr)
      {
         // A zero native pointer gives null rather than an empty wrapper.
         if (ptr == IntPtr.Zero)
            return null;

         RasterizeOperator engineObject = new RasterizeOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         IntPtr rep = new IntPtr(ptr.ToPointer());
         engineObject.init(rep);

         return engineObject;
      }

      protected unsafe void init(IntPtr rep)
      {
         IntPtr baseRep = new IntPtr(rep.ToPointer());
         base.init(baseRep);

         rep_ = rep;
      }
   }
}
