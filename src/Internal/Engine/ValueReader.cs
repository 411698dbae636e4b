using System.IO;
using System.Text;

namespace Daldatec.Internal.Engine
{
    /// <summary>
    /// Reads the stored form of attribute values of type T from a stream.
    /// </summary>
    internal sealed class ValueReader<T>
    {
        private readonly BinaryReader reader_;

        public ValueReader(Stream stream)
        {
            reader_ = new BinaryReader(stream, Encoding.UTF8, true);
        }

        public int ReadInt32()
        {
            return reader_.ReadInt32();
        }
    }
}
