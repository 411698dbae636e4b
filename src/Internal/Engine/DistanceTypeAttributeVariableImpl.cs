namespace Daldatec.Internal.Engine
{
   /// <summary>
   /// Stores a DistanceType attribute as an Int32, defaulting to Horizontal and rejecting values
   /// that fail DistanceTypeVerifier.
   /// </summary>
   internal sealed class DistanceTypeAttributeVariableImpl : AttributeVariableImpl<global::Daldatec.Engine.DistanceType>
   {
      //- Constructors ------------------------------------------------------------------------------
      public DistanceTypeAttributeVariableImpl() : base
      (
         global::Daldatec.Engine.DistanceType.Horizontal,          //Default value.
         global::Daldatec.Internal.Engine.DistanceTypeVerifier.Verify,   //Attribute value verifier.
         (global::Daldatec.Internal.Engine.ValueWriter<global::Daldatec.Engine.DistanceType> writer, global::Daldatec.Engine.DistanceType value) => writer.Write(System.Convert.ToInt32(value)),
         reader => (global::Daldatec.Engine.DistanceType)reader.ReadInt32()
      ){}
   }
}
