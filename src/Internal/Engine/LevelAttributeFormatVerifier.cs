namespace Daldatec.Internal.Engine
{
   /// <summary>
   /// Utility class for verifying that a value is valid.
   /// </summary>
   public sealed class LevelAttributeFormatVerifier
   {
      //- Constructors ------------------------------------------------------------------------------
      private LevelAttributeFormatVerifier(){}

      //- Methods -----------------------------------------------------------------------------------
      /// <summary>
      /// Verify that the value is valid.
      /// </summary>
      /// <param name="value">The value to be verified.</param>
      /// <returns>True if the value is valid, otherwise false.</returns>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
      public static bool Verify(global::Daldatec.Engine.LevelAttributeFormat value)
      {
         // None counts as valid here, so a value with no level attribute format passes along with
         // Int, String and Double.
         return value == global::Daldatec.Engine.LevelAttributeFormat.None
            || value == global::Daldatec.Engine.LevelAttributeFormat.Int
            || value == global::Daldatec.Engine.LevelAttributeFormat.String
            || value == global::Daldatec.Engine.LevelAttributeFormat.Double;
      }
   }
}
