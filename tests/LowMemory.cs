using System;
using System.Runtime.InteropServices;
using Xunit;

namespace garviVel.Tests
{
    /// <summary>
    /// Memory whose address an int holds: 64 KiB mapped by libc's mmap at the first free one of a
    /// row of low address hints. Put copies bytes there and answers their address.
    /// </summary>
    internal sealed class LowMemory : IDisposable
    {
        private const int Size = 65536, ReadWrite = 3, PrivateAnonymous = 0x22;
        private readonly IntPtr start;
        private int used;

        [DllImport("libc")]
        private static extern IntPtr mmap(IntPtr address, UIntPtr length, int protection, int flags, int fd, IntPtr offset);

        [DllImport("libc")]
        private static extern int munmap(IntPtr address, UIntPtr length);

        public LowMemory()
        {
            for (long hint = 0x10000000; hint < 0x70000000; hint += 0x1000000)
            {
                start = mmap(new IntPtr(hint), (UIntPtr)Size, ReadWrite, PrivateAnonymous, -1, IntPtr.Zero);
                if (start == new IntPtr(hint)) return;
                if (start != new IntPtr(-1)) munmap(start, (UIntPtr)Size);
            }
            Assert.Fail("libc's mmap gave no memory below 2 GiB on this machine");
        }

        public int Put(byte[] bytes)
        {
            Marshal.Copy(bytes, 0, start + used, bytes.Length);
            used += bytes.Length;
            return (int)start + used - bytes.Length;
        }

        public void Dispose() => munmap(start, (UIntPtr)Size);
    }
}
