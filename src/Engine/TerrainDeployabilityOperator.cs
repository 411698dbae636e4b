/*
 * Wraps a native handle as a TerrainDeployabilityOperator, a direct Operator subtype and the base
 * of TerrainMobilityOperator. create returns null for a zero pointer and otherwise builds an
 * instance through the INTERNAL constructor tag.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class TerrainDeployabilityOperator : Operator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static TerrainDeployabilityOperator()
      {
         init_Class();
      }

      protected TerrainDeployabilityOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         if (ptr == IntPtr.Zero)
            return null;

         TerrainDeployabilityOperator engineObject = new TerrainDeployabilityOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         engineObject.init(ptr);

         return engineObject;
      }

      protected void init(IntPtr rep)
      {
         // The init methods of TerrainMobilityOperator and TerrainAccessOperator reach this one
         // through base.init, so the handle is stored here for those types as well.
         base.init(rep);

         rep_ = rep;
      }
   }
}
