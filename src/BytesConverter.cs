/*
 * Marshals the message structs (Sequential, Pack = 1) to and from byte arrays. Buffers are
 * zero-filled first, so bytes the struct leaves unset go out as zeros on every runtime.
 */
using System;
using System.Runtime.InteropServices;

namespace BRAVEBEX.Repeater.CPS
{
    public static class BytesConverter
    {
        public static byte[] StructToBytes(object s)
        {
            int size = Marshal.SizeOf(s);
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, ptr, size);
                Marshal.StructureToPtr(s, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }

        /// <summary>
        /// Returns null when bytes is shorter than the struct; extra bytes are ignored.
        /// </summary>
        public static object BytesToStuct(byte[] bytes, Type type)
        {
            int size = Marshal.SizeOf(type);
            if (bytes == null || size > bytes.Length)
            {
                return null;
            }
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, ptr, size);
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
