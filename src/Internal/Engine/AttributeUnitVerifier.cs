namespace Daldatec.Internal.Engine
{
   /// <summary>
   /// Utility class for verifying that a value is valid.
   /// </summary>
   public sealed class AttributeUnitVerifier
   {
      //- Constructors ------------------------------------------------------------------------------
      private AttributeUnitVerifier(){}

      //- Methods -----------------------------------------------------------------------------------
      /// <summary>
      /// Verify that the value is valid.
      /// </summary>
      /// <param name="value">The value to be verified.</param>
      /// <returns>True if the value is valid, otherwise false.</returns>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool Verify(global::Daldatec.Engine.AttributeUnit value)
      {
         // The cases cover lengths, view units and angle kinds alike; a value cast from an
         // undefined integer reaches default and is rejected.
         switch (value)
         {
            case global::Daldatec.Engine.AttributeUnit.Meters:
            case global::Daldatec.Engine.AttributeUnit.Inches:
            case global::Daldatec.Engine.AttributeUnit.Feet:
            case global::Daldatec.Engine.AttributeUnit.Yards:
            case global::Daldatec.Engine.AttributeUnit.Miles:
            case global::Daldatec.Engine.AttributeUnit.NauticalMiles:
            case global::Daldatec.Engine.AttributeUnit.ViewUnits:
            case global::Daldatec.Engine.AttributeUnit.Degrees:
            case global::Daldatec.Engine.AttributeUnit.Grads:
            case global::Daldatec.Engine.AttributeUnit.Radians:
            case global::Daldatec.Engine.AttributeUnit.Angle:
            case global::Daldatec.Engine.AttributeUnit.Azimuth:
               return true;
            default:
               return false;
         }
      }
   }
}
