/*
 * A thin pass-through over Marshal that also counts unmanaged allocations. AllocHGlobal and
 * StringToHGlobalUni raise AllocatedEntitiesCounter, FreeHGlobal lowers it and
 * ClearAllocatedEntitiesCounter resets it. All of these update under one write lock, so concurrent
 * updates are not lost. The copy, read, write and structure helpers only forward their calls and
 * leave the counter alone. The counter therefore gives allocations minus frees since the last
 * reset: two allocations and one free read 1.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual
{
    public class MarshalWrapper
    {
        /// <summary>
        /// Only the write side of this lock is used, and only around counter updates.
        /// </summary>
        private static readonly ReaderWriterLockSlim LockSlim = new();

        /// <summary>
        /// The getter reads without taking the lock.
        /// </summary>
        public static int AllocatedEntitiesCounter { get; private set; }

        public static void ClearAllocatedEntitiesCounter()
        {
            LockSlim.EnterWriteLock();
            AllocatedEntitiesCounter = 0;
            LockSlim.ExitWriteLock();
        }

        public static void Copy(short[] source, int startIndex, IntPtr destination, int length)
        {
            Marshal.Copy(source, startIndex, destination, length);
        }

        public static int SizeOf<T>() => Marshal.SizeOf<T>();

        /// <summary>
        /// Unlike the parameterless overload, which measures the type T, this one measures the
        /// given instance.
        /// </summary>
        public static int SizeOf<T>(T? item) => Marshal.SizeOf<T>(item);

        /// <summary>
        /// Any old contents released when fDeleteOld is true are not reflected in the counter.
        /// </summary>
        public static void StructureToPtr<T>([DisallowNull] T structure, IntPtr ptr, bool fDeleteOld)
        {
            Marshal.StructureToPtr(structure, ptr, fDeleteOld);
        }

        public static void Copy(IntPtr source, int[] destination, int startIndex, int length)
        {
            Marshal.Copy(source, destination, startIndex, length);
        }

        public static void Copy(int[] source, int startIndex, IntPtr destination, int length)
        {
            Marshal.Copy(source, startIndex, destination, length);
        }

        public static void Copy(IntPtr[] source, int startIndex, IntPtr destination, int length)
        {
            Marshal.Copy(source, startIndex, destination, length);
        }

        public static void Copy(IntPtr source, byte[] destination, int startIndex, int length)
        {
            Marshal.Copy(source, destination, startIndex, length);
        }

        public static void FreeHGlobal(IntPtr ptr)
        {
            // A zero pointer is skipped without touching the counter, so freeing IntPtr.Zero never
            // lowers the count.
            if (ptr != IntPtr.Zero)
            {
                LockSlim.EnterWriteLock();
                Marshal.FreeHGlobal(ptr);
                AllocatedEntitiesCounter--;
                LockSlim.ExitWriteLock();
            }
        }

        public static IntPtr ReadIntPtr(IntPtr ptr) => Marshal.ReadIntPtr(ptr);

        public static int ReadInt32(IntPtr ptr, int offset) => Marshal.ReadInt32(ptr, offset);

        /// <summary>
        /// Reads UTF-16 characters up to the first null character; a zero pointer yields null.
        /// </summary>
        public static string PtrToStringUni(IntPtr ptr)
        {
            return Marshal.PtrToStringUni(ptr);
        }

        public static void Copy(IntPtr source, IntPtr[] destination, int startIndex, int length)
        {
            Marshal.Copy(source, destination, startIndex, length);
        }

        public static IntPtr StringToHGlobalUni(string value)
        {
            LockSlim.EnterWriteLock();
            var ptr = Marshal.StringToHGlobalUni(value);
            AllocatedEntitiesCounter++;
            LockSlim.ExitWriteLock();
            return ptr;
        }

        public static void Copy(byte[] source, int startIndex, IntPtr destination, int length)
        {
            Marshal.Copy(source, startIndex, destination, length);
        }

        public static void WriteInt32(IntPtr ptr, int ofs, int val)
        {
            Marshal.WriteInt32(ptr, ofs, val);
        }

        /// <summary>
        /// Copies the unmanaged data into a new managed instance, so later changes to the memory do
        /// not affect the result.
        /// </summary>
        public static T? PtrToStructure<T>(IntPtr ptr) => Marshal.PtrToStructure<T>(ptr);

        public static IntPtr AllocHGlobal(int size)
        {
            LockSlim.EnterWriteLock();
            var ptr = Marshal.AllocHGlobal(size);
            AllocatedEntitiesCounter++;
            LockSlim.ExitWriteLock();
            return ptr;
        }
    }
}
