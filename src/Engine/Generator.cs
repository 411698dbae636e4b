namespace Daldatec.Engine
{
    /// <summary>
    /// Base of the generator wrappers.
    /// </summary>
    public abstract class Generator : EngineObject
    {
        protected Generator(EngineObjectConstructor constructorTag) : base(constructorTag)
        {
        }
    }
}
