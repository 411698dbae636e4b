namespace Daldatec.Internal.Engine
{
   /// <summary>
   /// Utility class for verifying that a value is valid.
   /// </summary>
   public sealed class DistanceTypeVerifier
   {
      //- Constructors ------------------------------------------------------------------------------
      private DistanceTypeVerifier(){}
      
      //- Methods -----------------------------------------------------------------------------------
      /// <summary>
      /// Verify that the value is valid.
      /// </summary>
      /// <param name="value">The value to be verified.</param>
      /// <returns>True if the value is valid, otherwise false.</returns>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool Verify(global::Daldatec.Engine.DistanceType value)
      {
         // Accepts only the two named members, so any other integer cast to DistanceType is
         // rejected even if the engine might define it.
         return value == global::Daldatec.Engine.DistanceType.Horizontal || value == global::Daldatec.Engine.DistanceType.ThreeDimensional;
      }
   }
}
