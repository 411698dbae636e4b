namespace Daldatec.Engine
{
    /// <summary>
    /// Base of the unary operator wrappers.
    /// </summary>
    public abstract class UnaryOperator : Operator
    {
        protected UnaryOperator(EngineObjectConstructor constructorTag) : base(constructorTag)
        {
        }
    }
}
