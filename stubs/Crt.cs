// Stand-in for the C runtime and C++ library that the native code links: operator new and delete on a heap
// in the low 4 GB (the code keeps some addresses in 32-bit ints), memmove, _atexit_m, free, the std::string
// internals (std.basic_string, Assign, Tidy), gcroot and the msclr delegate map (delegate_proxy_factory).
using System;
using System.Runtime.InteropServices;

namespace std
{
    internal struct basic_string { }
}

namespace msclr.delegate_map.@internal
{
    internal struct delegate_proxy_factory<T> { }
}

/// <summary>
/// A handle slot: one GCHandle, kept in an int, to a T.
/// </summary>
internal struct gcroot<T> { }

namespace DorreRia
{
    internal partial class Module1
    {
        [DllImport("libc")]
        private static extern unsafe void* mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);

        [DllImport("libc")]
        private static extern unsafe int munmap(void* addr, nuint length);

        /// <summary>
        /// operator new: a zero-filled block below 2 GB (MAP_32BIT), its length kept in the 16 bytes before it.
        /// </summary>
        internal static unsafe void* @new(uint size)
        {
            nuint length = (nuint)size + 16;
            byte* block = (byte*)mmap((void*)0x10000000, length, 3, 0x62, -1, 0);
            if ((nint)block == -1)
            {
                AfxThrowMemoryException();
            }
            *(nuint*)block = length;
            return block + 16;
        }

        internal static unsafe void delete(void* p)
        {
            if (p != null)
            {
                munmap((byte*)p - 16, *(nuint*)((byte*)p - 16));
            }
        }

        internal static unsafe void memmove(void* dst, void* src, uint count)
        {
            Buffer.MemoryCopy(src, dst, count, count);
        }

        internal static unsafe int _atexit_m(delegate*<void> func)
        {
            nint f = (nint)func;
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => ((delegate*<void>)f)();
            return 0;
        }

        /// <summary>
        /// free, with the address in an int.
        /// </summary>
        internal static unsafe void free(int p)
        {
            delete((void*)(uint)p);
        }

        /// <summary>
        /// The characters of a std::string: inline up to 15, else at the address at offset 0.
        /// </summary>
        private static unsafe sbyte* StringChars(std.basic_string* s)
        {
            return *(uint*)((nint)s + 20) < 16U ? (sbyte*)s : (sbyte*)*(uint*)s;
        }

        /// <summary>
        /// _Tidy: frees a heap buffer when built, keeping its first newSize characters inline.
        /// </summary>
        internal static unsafe void Tidy(std.basic_string* pThis, bool built, uint newSize)
        {
            if (built && *(uint*)((nint)pThis + 20) >= 16U)
            {
                sbyte* heap = (sbyte*)*(uint*)pThis;
                if (newSize > 0U)
                {
                    memmove(pThis, heap, newSize);
                }
                delete(heap);
            }
            *(int*)((nint)pThis + 20) = 15;
            *(uint*)((nint)pThis + 16) = newSize;
            *((sbyte*)pThis + newSize) = 0;
        }

        /// <summary>
        /// assign(ptr, count).
        /// </summary>
        internal static unsafe std.basic_string* Assign(std.basic_string* pThis, sbyte* ptr, uint count)
        {
            if (count > *(uint*)((nint)pThis + 20))
            {
                sbyte* heap = (sbyte*)@new(count + 1U);
                memmove(heap, ptr, count);
                Tidy(pThis, true, 0U);
                *(uint*)pThis = (uint)(nint)heap;
                *(uint*)((nint)pThis + 20) = count;
            }
            else
            {
                memmove(StringChars(pThis), ptr, count);
            }
            *(uint*)((nint)pThis + 16) = count;
            StringChars(pThis)[count] = 0;
            return pThis;
        }

        /// <summary>
        /// assign(right, pos, count).
        /// </summary>
        internal static unsafe std.basic_string* Assign(std.basic_string* pThis, std.basic_string* right, uint pos, uint count)
        {
            uint size = *(uint*)((nint)right + 16);
            if (pos > size)
            {
                throw new ArgumentOutOfRangeException(nameof(pos));
            }
            return Assign(pThis, StringChars(right) + pos, Math.Min(count, size - pos));
        }
    }
}
