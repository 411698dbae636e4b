namespace Daldatec.Engine
{
    /// <summary>
    /// Base of the operator wrappers.
    /// </summary>
    public abstract class Operator : EngineObject
    {
        protected Operator(EngineObjectConstructor constructorTag) : base(constructorTag)
        {
        }
    }
}
