// Stand-in for the C runtime's heap, which the native side allocates from and which is not part of
// this project. Blocks come from one region mapped below 4 GB, so their addresses fit the 32-bit
// words the library stores. Freed blocks are filled with 0xDD and never handed out again, so a
// caller can see what was freed.
using System.Runtime.InteropServices;

internal partial class Module1 {
  private const ulong HeapHint = 0x40000000ul;
  private const ulong HeapSize = 0x10000000ul;
  private static readonly object heapLock = new object();
  private static ulong heapNext;
  private static ulong heapEnd;

  [DllImport("libc")]
  private static extern nint mmap(nint address, nuint length, int protection, int flags, int descriptor, nint offset);

  internal static unsafe void* @new(uint size) {
    lock (heapLock) {
      if (heapEnd == 0ul) {
        // PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS; the address is a hint the kernel
        // may pass over, so the result is checked against the 4 GB line.
        ulong region = (ulong)mmap((nint)HeapHint, (nuint)HeapSize, 3, 0x22, -1, 0);
        if (region == ulong.MaxValue || region + HeapSize > 0x100000000ul) {
          throw new OutOfMemoryException("no heap region below 4 GB");
        }
        heapNext = region;
        heapEnd = region + HeapSize;
      }
      ulong rounded = ((ulong)size + 7ul) & ~7ul;
      if (rounded > heapEnd - heapNext) {
        throw new OutOfMemoryException("heap region spent");
      }
      void* block = (void*)heapNext;
      heapNext += rounded;
      return block;
    }
  }

  internal static unsafe void delete(void* block, uint size) {
    System.Runtime.CompilerServices.Unsafe.InitBlockUnaligned(block, 0xDD, size);
  }
}
