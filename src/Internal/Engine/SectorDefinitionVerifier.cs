namespace Daldatec.Internal.Engine
{
   /// <summary>
   /// Utility class for verifying that a value is valid.
   /// </summary>
   public sealed class SectorDefinitionVerifier
   {
      //- Constructors ------------------------------------------------------------------------------
      private SectorDefinitionVerifier(){}

      //- Methods -----------------------------------------------------------------------------------
      /// <summary>
      /// Verify that the value is valid.
      /// </summary>
      /// <param name="value">The value to be verified.</param>
      /// <returns>True if the value is valid, otherwise false.</returns>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool Verify(global::Daldatec.Engine.SectorDefinition value)
      {
         // Only these three sector definitions pass; every other value is rejected.
         return value == global::Daldatec.Engine.SectorDefinition.StartClockwiseToFinish
            || value == global::Daldatec.Engine.SectorDefinition.StartClockwiseByWidth
            || value == global::Daldatec.Engine.SectorDefinition.MiddleAndWidth;
      }
   }
}
