using System;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// What the engine knows of an attribute variable's value type: its default value, its check,
    /// and how a value is stored.
    /// </summary>
    internal abstract class AttributeVariableImpl<T>
    {
        private readonly Func<T, bool> verifier_;
        private readonly Action<ValueWriter<T>, T> writer_;
        private readonly Func<ValueReader<T>, T> reader_;

        /// <summary>
        /// A type defaulting to default(T), accepting every value, with no stored form.
        /// </summary>
        protected AttributeVariableImpl() : this(default(T), value => true, null, null)
        {
        }

        protected AttributeVariableImpl(T defaultValue, Func<T, bool> verifier, Action<ValueWriter<T>, T> writer, Func<ValueReader<T>, T> reader)
        {
            DefaultValue = defaultValue;
            verifier_ = verifier;
            writer_ = writer;
            reader_ = reader;
        }

        public T DefaultValue { get; }

        public bool Verify(T value)
        {
            return verifier_(value);
        }

        public void Write(ValueWriter<T> writer, T value)
        {
            if (writer_ == null)
            {
                throw new NotSupportedException(typeof(T).Name + " has no stored form.");
            }
            writer_(writer, value);
        }

        public T Read(ValueReader<T> reader)
        {
            if (reader_ == null)
            {
                throw new NotSupportedException(typeof(T).Name + " has no stored form.");
            }
            return reader_(reader);
        }
    }
}
