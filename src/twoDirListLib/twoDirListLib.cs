/*
 * Keeps a doubly linked list of integers in unmanaged memory: TElem nodes link through prev and
 * next pointers, and TList holds pointers to the two ends. Readers pull integers from a text file
 * until end of file and pass each one to an insertion routine. @new and dispose allocate and free
 * the raw memory blocks.
 */
using System;
using System.Runtime.InteropServices;

namespace twoDirListLib
{
    public struct TElem
    {
        public int info;
        public unsafe TElem* next;
        public unsafe TElem* prev;
        /// <summary>
        /// Equality is by field, not by address, so two copies of one node compare equal and two
        /// nodes that hold the same value and the same links also compare equal.
        /// </summary>
        public static unsafe bool operator ==(TElem a, TElem b)
        {
            if (a.info != b.info) return false;
            if (a.next != b.next) return false;
            if (a.prev != b.prev) return false;
            return true;
        }
        public static unsafe bool operator !=(TElem a, TElem b)
        {
            if (a.info != b.info) return true;
            if (a.next != b.next) return true;
            if (a.prev != b.prev) return true;
            return false;
        }
    }
    /// <summary>
    /// A list whose first and last are both null is empty.
    /// </summary>
    public struct TList
    {
        public unsafe TElem* first;
        public unsafe TElem* last;
        public static unsafe bool operator ==(TList a, TList b)
        {
            if (a.first != b.first) return false;
            if (a.last != b.last) return false;
            return true;
        }
        public static unsafe bool operator !=(TList a, TList b)
        {
            if (a.first != b.first) return true;
            if (a.last != b.last) return true;
            return false;
        }

    }
    public partial class twoDirListLib
    {
        /// <summary>
        /// Only clears the two end pointers and does not release any nodes already linked.
        /// </summary>
        public static unsafe void init(ref TList list)
        {
            list.first = null;
            list.last = null;
        }
        /// <summary>
        /// Eof is checked before each Read, so an empty file leaves the list unchanged. Only values
        /// strictly between -50 and 50 are appended, so 49 is kept while 50 and -50 are skipped.
        /// </summary>
        public static void readList(PABCSystem.Text f, ref TList list)
        {
            int a = 0;
            while (true)
            {
                if (PABCSystem.PABCSystem.Eof(f)) break;
                PABCSystem.PABCSystem.Read(f, ref a);
                if (a > -50 && a < 50) addToEnd(ref list, a);
            }
        }
        public static void readListByCondition(PABCSystem.Text f, ref TList list)
        {
            int a = 0;
            while (true)
            {
                if (PABCSystem.PABCSystem.Eof(f)) break;
                PABCSystem.PABCSystem.Read(f, ref a);
                // Every value read is passed on with no range filter.
                addByCondition(ref list, a);
            }
        }
        #region Мусор для компилятора
        public static unsafe void @new(ref void* ptr, int size)
        {
            // The block is filled from a new zeroed array, so every byte of a fresh allocation
            // starts as zero.
            ptr = (void*)Marshal.AllocHGlobal(size);
            Marshal.Copy(new byte[size], 0, (IntPtr)ptr, size);
        }
        public static unsafe void dispose(ref void* ptr, int size)
        {
            Marshal.FreeHGlobal((IntPtr)ptr);
            // Nulls the caller's pointer after the free.
            ptr = null;
        }
        #endregion Мусор для компилятора
    }
}

namespace twoDirListLib_implementation______
{
    public class twoDirListLib_implementation______
    {
    }
}
