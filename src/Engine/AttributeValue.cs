namespace Daldatec.Engine
{
    /// <summary>
    /// An attribute value, the key of the attribute-keyed tables. Two that hold equal values are
    /// equal keys.
    /// </summary>
    public sealed class AttributeValue
    {
        private readonly object value_;

        public AttributeValue(object value)
        {
            value_ = value;
        }

        public override bool Equals(object obj)
        {
            return obj is AttributeValue other && Equals(value_, other.value_);
        }

        public override int GetHashCode()
        {
            return value_ == null ? 0 : value_.GetHashCode();
        }
    }
}
