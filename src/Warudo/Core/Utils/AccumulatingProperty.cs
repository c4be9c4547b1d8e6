namespace Warudo.Core.Utils
{
    /// <summary>
    /// A value that several weighted overrides change at once, each by its offset from the original.
    /// </summary>
    public abstract class AccumulatingProperty<T>
    {
        public T OriginalValue;

        private T offsets;

        public T Value => Add(OriginalValue, offsets);

        public void Accumulate(T value, float weight)
        {
            offsets = Add(offsets, Multiply(Minus(value, OriginalValue), weight));
        }

        protected abstract T Add(T a, T b);

        protected abstract T Minus(T a, T b);

        protected abstract T Multiply(T a, float b);
    }
}
