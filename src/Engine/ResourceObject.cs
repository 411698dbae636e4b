namespace Daldatec.Engine
{
    /// <summary>
    /// Base of the resource wrappers.
    /// </summary>
    public abstract class ResourceObject : EngineObject
    {
        protected ResourceObject(EngineObjectConstructor constructorTag) : base(constructorTag)
        {
        }
    }
}
