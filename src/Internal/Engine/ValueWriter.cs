using System.IO;
using System.Text;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// Writes the stored form of attribute values of type T to a stream.
    /// </summary>
    internal sealed class ValueWriter<T>
    {
        private readonly BinaryWriter writer_;

        public ValueWriter(Stream stream)
        {
            writer_ = new BinaryWriter(stream, Encoding.UTF8, true);
        }

        public void Write(int value)
        {
            writer_.Write(value);
        }
    }
}
