/*
 * Wraps a native handle as a TerrainAccessOperator, which derives from TerrainMobilityOperator,
 * itself derived from TerrainDeployabilityOperator. create returns null for a zero pointer and
 * otherwise builds an instance and calls init.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class TerrainAccessOperator : TerrainMobilityOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static TerrainAccessOperator()
      {
         init_Class();
      }

      protected TerrainAccessOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         if (ptr == IntPtr.Zero)
            return null;

         TerrainAccessOperator engineObject = new TerrainAccessOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         engineObject.init(ptr);

         return engineObject;
      }

      protected void init(IntPtr rep)
      {
         // This call reaches TerrainMobilityOperator.init, which in turn calls
         // TerrainDeployabilityOperator.init, so the one handle ends up in three private rep_
         // fields.
         base.init(rep);

         rep_ = rep;
      }
   }
}
