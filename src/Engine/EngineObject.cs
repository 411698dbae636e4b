using System;
using System.Runtime.CompilerServices;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// Base of every managed wrapper of a native engine object. A wrapper is made only by its
    /// internal create, which binds it to the native object's address through init.
    /// </summary>
    public abstract class EngineObject : IDisposable
    {
        /// <summary>
        /// Tags the way a wrapper was made; INTERNAL is the default.
        /// </summary>
        public enum EngineObjectConstructor
        {
            INTERNAL,
            UniqueInstance,
            CreateInstance
        }

        private IntPtr rep_;

        protected EngineObject(EngineObjectConstructor constructorTag)
        {
        }

        protected void init(IntPtr rep)
        {
            rep_ = rep;
        }

        /// <summary>
        /// Called by each wrapper's static constructor; the first call registers the attribute
        /// variables, so they are in place before the first engine object is made.
        /// </summary>
        protected static void init_Class()
        {
            RuntimeHelpers.RunClassConstructor(typeof(RegisterAttributeVariables).TypeHandle);
        }

        protected bool IsDisposed { get; private set; }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
