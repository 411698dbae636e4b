namespace Daldatec.Internal.Engine
{
   /// <summary>
   /// Utility class for verifying that a value is valid.
   /// </summary>
   public sealed class TravelDirectionVerifier
   {
      //- Constructors ------------------------------------------------------------------------------
      private TravelDirectionVerifier(){}

      //- Methods -----------------------------------------------------------------------------------
      /// <summary>
      /// Verify that the value is valid.
      /// </summary>
      /// <param name="value">The value to be verified.</param>
      /// <returns>True if the value is valid, otherwise false.</returns>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool Verify(global::Daldatec.Engine.TravelDirection value)
      {
         // Only Slowest, Average and Fastest are accepted.
         return value == global::Daldatec.Engine.TravelDirection.Slowest
            || value == global::Daldatec.Engine.TravelDirection.Average
            || value == global::Daldatec.Engine.TravelDirection.Fastest;
      }
   }
}
