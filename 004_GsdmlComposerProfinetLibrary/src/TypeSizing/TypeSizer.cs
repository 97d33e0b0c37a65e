/*
 * Returns the byte width of the signed and unsigned 8-, 16-, 32- and 64-bit integer types, and -1
 * for any other type. ConstEntry.GetData uses it to size the bytes it copies.
 */
using System;

namespace TypeSizing
{
    internal static class TypeSizer
    {
        public static int GetSizeOf<T>()
        {
            if (typeof(T) == typeof(byte))
                return 1;
            if (typeof(T) == typeof(UInt16))
                return 2;
            if (typeof(T) == typeof(UInt32))
                return 4;
            if (typeof(T) == typeof(UInt64))
                return 8;
            if (typeof(T) == typeof(sbyte))
                return 1;
            if (typeof(T) == typeof(Int16))
                return 2;
            if (typeof(T) == typeof(Int32))
                return 4;
            if (typeof(T) == typeof(Int64))
                return 8;
            else
                return -1;
        }
    }
}
