/*
 * Wraps a native TerrainMobilityOperator handle. The type sits between
 * TerrainDeployabilityOperator, its base, and TerrainAccessOperator, which derives from it. create
 * turns a zero pointer into null and any other pointer into a fully set-up instance.
 */
namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   [EngineAttribute]
   public class TerrainMobilityOperator : TerrainDeployabilityOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static TerrainMobilityOperator()
      {
         init_Class();
      }

      protected TerrainMobilityOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static EngineObject create(IntPtr ptr)
      {
         if (ptr == IntPtr.Zero)
            return null;

         TerrainMobilityOperator engineObject = new TerrainMobilityOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         engineObject.init(ptr);

         return engineObject;
      }

      protected void init(IntPtr rep)
      {
         // Forwards to TerrainDeployabilityOperator.init before setting rep_, so both levels hold
         // the same handle once init returns.
         base.init(rep);

         rep_ = rep;
      }
   }
}
