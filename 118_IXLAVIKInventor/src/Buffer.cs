/*
 * Copies raw memory between managed arrays and pointers, and zeroes a block. Each memcpy overload
 * adds its indexes to both addresses, pins any array with fixed, and passes the addresses to
 * memcpyimpl. That method moves 16 bytes per loop, then the tail in 8, 4, 2 and 1 byte steps.
 * Callers must keep indexes and lengths inside both buffers, since nothing here checks them.
 */
using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// Internal buffer helpers.
    /// </summary>
    internal static class Buffer
    {
        internal static unsafe void memcpy(byte[] src, int srcIndex, byte* pDest, int destIndex, int len)
        {
            // A zero length returns before the array is pinned or any address is formed.
            if (len == 0)
                return;
            fixed (byte* pSrc = src)
                memcpyimpl(pSrc + srcIndex, pDest + destIndex, len);
        }

        internal static unsafe void memcpy(byte* src, int srcIndex, byte* pDest, int destIndex, int len)
        {
            if (len == 0)
                return;
            memcpyimpl(src + srcIndex, pDest + destIndex, len);
        }

        internal static unsafe void memcpy(char* pSrc, int srcIndex, char* pDest, int destIndex, int len)
        {
            if (len == 0) return;
            // Here len counts chars, so it is doubled to bytes: 3 chars copy 6 bytes.
            memcpyimpl((byte*)(pSrc + srcIndex), (byte*)(pDest + destIndex), len * 2);
        }

        internal static unsafe void memcpy(byte* src, int srcIndex, byte[] dest, int destIndex, int len)
        {
            if (len == 0)
                return;
            fixed (byte* pDest = dest)
                memcpyimpl(src + srcIndex, pDest + destIndex, len);
        }

        // copy 16 bytes at once
        internal static unsafe void memcpyimpl(byte* src, byte* dest, int len)
        {
            byte* dstEnd = dest + len;
            if (len >= 16)
            {
            do
            {
                *((int*)dest) = *((int*)src);
                *((int*)(dest + 4)) = *((int*)(src + 4));
                *((int*)(dest + 8)) = *((int*)(src + 8));
                *((int*)(dest + 12)) = *((int*)(src + 12));
                dest += 16;
                src += 16;
                // The remaining count is taken from the end pointer: for len 20, one pass leaves
                // 4.
                int k = (int)((long)(dstEnd - dest));
                len = k;
            } while (len >= 16);
            }
            if (len <= 0)
                return;
            // The tail under 16 bytes is split by its bits: 13 is copied as 8, then 4, then 1.
            if ((len & 8) != 0)
            {
                *((int*)dest) = *((int*)src);
                *((int*)(dest + 4)) = *((int*)(src + 4));
                dest += 8;
                src += 8;
            }
            if ((len & 4) != 0)
            {
                *((int*)dest) = *((int*)src);
                dest += 4;
                src += 4;
            }
            if ((len & 2) != 0)
            {
                *((short*)dest) = *((short*)src);
                dest += 2;
                src += 2;
            }
            if ((len & 1) == 0)
                return;
            *dest = *src;
            dest++;
            src++;
        }

        internal static unsafe void ZeroMemory(byte* src, long len)
        {
            // Writes run from index len-1 down to 0, and a len of zero or less writes nothing.
            while (--len >= 0L)
                src[(int)len] = 0;
        }
    }
}
