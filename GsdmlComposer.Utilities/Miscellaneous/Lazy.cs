using System;

namespace GsdmlComposer.Utilities.Miscellaneous
{
    /// <summary>A value created by its factory on the first access of <see cref="Value"/> (thread-safe).</summary>
    public class Lazy<T>
    {
        private readonly System.Lazy<T> _inner;

        public Lazy(Func<T> factory)
        {
            _inner = new System.Lazy<T>(factory);
        }

        public T Value
        {
            get { return _inner.Value; }
        }
    }
}
