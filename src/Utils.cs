/*
 * Converts device bit tables between layouts and marshals structs to and from raw byte arrays.
 * BitTransposeTable swaps the two indices of a bit matrix, and its sized overload trims that
 * result. SerializeMessage and DeserializeMsg copy through a temporary unmanaged buffer of the
 * struct's marshalled size.
 */
using System;
using System.Runtime.InteropServices;

namespace AlneTix
{
    public static class Utils
    {
        public static UInt32[] BitTransposeTable(UInt32[] inTable)
        {
            UInt32[] result = new UInt32[32];
            for (int i = 0; i < inTable.Length; i++)
            {
                for (int j = 0; j < 32; j++)
                {
                    // Bit j of entry i becomes bit i of entry j; for input {1, 3}, result[0] is 3
                    // and result[1] is 2.
                    result[j] |= (UInt32)(((inTable[i] & 1 << j) > 0 ? 1 : 0) << i);
                }
            }
            return result;
        }
        public static UInt32[] BitTransposeTable(UInt32[] inTable, int size)
        {
            UInt32[] local = BitTransposeTable(inTable);
            // Only the first size rows are kept; a size above 32 overruns local and throws.
            UInt32[] result = new UInt32[size];
            for (int i = 0; i < size; i++)
            {
                result[i] = local[i];
            }
            return result;
        }

        public static byte[] SerializeMessage<T>(T msg) where T:struct
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] data = new byte[size];
 
            IntPtr structPtr = Marshal.AllocHGlobal(size);
 
            // The buffer is fresh, so there is no old structure in it to free.
            Marshal.StructureToPtr(msg, structPtr, false);
            Marshal.Copy(structPtr, data, 0, size);
            Marshal.FreeHGlobal(structPtr);
            return data;
        }
 
        public static T DeserializeMsg<T>(byte[] data) where T:struct
        {
            int size = Marshal.SizeOf(typeof(T));
 
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            try
            {
                // data must hold at least size bytes, or this copy throws before any struct is
                // read.
                Marshal.Copy(data, 0, structPtr, size);
                T msg = (T)Marshal.PtrToStructure(structPtr, typeof(T));
                return msg;
            }
            finally
            {
                // The unmanaged buffer is freed once the structure has been copied out, or the
                // copy has failed.
                Marshal.FreeHGlobal(structPtr);
            }
        }
    }
}
