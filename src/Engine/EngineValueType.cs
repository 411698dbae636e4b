using System;

namespace Daldatec.Engine
{
    /// <summary>
    /// Base of the managed wrappers of native engine values; Dispose frees the native value.
    /// </summary>
    public abstract class EngineValueType : IDisposable
    {
        public enum EngineValueTypeConstructor
        {
            INTERNAL
        }

        protected EngineValueType(EngineValueTypeConstructor constructorTag)
        {
        }

        protected abstract void DestroyNativeInstance();

        public void Dispose()
        {
            DestroyNativeInstance();
        }
    }
}
