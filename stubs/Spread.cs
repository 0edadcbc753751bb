// Stand-in for the host program's collection type, which no registry serves: only what the nodes and
// the host's side of them (example/, tests/) call. The host program itself is not rebuilt.
using System.Collections;
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    /// <summary>An immutable list made from an array.</summary>
    public sealed class Spread<T> : IReadOnlyList<T>
    {
        readonly T[] items;

        public Spread(T[] items)
        {
            this.items = (T[])items.Clone();
        }

        public int Count => items.Length;

        public T this[int index] => items[index];

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
