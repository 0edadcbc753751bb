// Stand-in for the host program's stream types, which no registry serves: only what the nodes and the
// host's side of them (example/, tests/) call. The host program itself is not rebuilt.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace VVVV.Utils.Streams
{
    public interface IInStream
    {
    }

    public interface IInStream<T> : IInStream
    {
        CyclicReader<T> GetCyclicReader();
    }

    public interface IOutStream
    {
    }

    public interface IOutStream<T> : IOutStream
    {
        int Length { get; set; }

        SliceWriter<T> GetWriter();
    }

    /// <summary>
    /// A stream over an array: an input that the host fills, or an output that Length sizes and the
    /// host reads back by enumerating it.
    /// </summary>
    public sealed class ArrayStream<T> : IInStream<T>, IOutStream<T>, IEnumerable<T>
    {
        T[] slices;

        public ArrayStream(params T[] slices)
        {
            this.slices = slices;
        }

        public int Length
        {
            get => slices.Length;
            set => Array.Resize(ref slices, value);
        }

        public CyclicReader<T> GetCyclicReader() => new CyclicReader<T>(slices);

        public SliceWriter<T> GetWriter() => new SliceWriter<T>(slices);

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)slices).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Reads slices from slice 0 on, wrapping around at the end of the stream.</summary>
    public sealed class CyclicReader<T> : IDisposable
    {
        readonly T[] slices;
        int position;

        internal CyclicReader(T[] slices)
        {
            this.slices = slices;
        }

        public T Read(int stride)
        {
            var value = slices[position];
            position = (position + stride) % slices.Length;
            return value;
        }

        public int Read(T[] buffer, int offset, int length, int stride)
        {
            for (int i = 0; i < length; i++)
                buffer[offset + i] = Read(stride);
            return length;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Writes slices from slice 0 on.</summary>
    public sealed class SliceWriter<T> : IDisposable
    {
        readonly T[] slices;
        int position;

        internal SliceWriter(T[] slices)
        {
            this.slices = slices;
        }

        public void Write(T value, int stride)
        {
            slices[position] = value;
            position += stride;
        }

        public int Write(T[] buffer, int index, int length, int stride)
        {
            for (int i = 0; i < length; i++)
                Write(buffer[index + i], stride);
            return length;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Lends arrays by length: one that was put back before is handed out again, else a new one.</summary>
    public static class MemoryPool<T>
    {
        static readonly ConcurrentDictionary<int, ConcurrentBag<T[]>> free = new();

        public static T[] GetArray(int length) =>
            free.GetOrAdd(length, _ => new()).TryTake(out var array) ? array : new T[length];

        public static void PutArray(T[] array) => free.GetOrAdd(array.Length, _ => new()).Add(array);
    }
}
