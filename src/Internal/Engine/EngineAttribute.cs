namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// Marks a class as the managed side of a native engine type.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class EngineAttribute : System.Attribute
    {
    }
}
