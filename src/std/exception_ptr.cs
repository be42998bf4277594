/*
 * Declares an 8-byte sequential exception_ptr value whose copy and destroy helpers forward to
 * Module1 routines; CopyFrom skips the copy entirely when the destination pointer is null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct exception_ptr
    {
        [SpecialName]
        public unsafe static void CopyFrom(exception_ptr* destination, exception_ptr* source)
        {
            if (destination != null)
            {
                Module1.__ExceptionPtrCopy(destination, source);
            }
        }

        [SpecialName]
        public unsafe static void Destroy(exception_ptr* pointer)
        {
            Module1.__ExceptionPtrDestroy(pointer);
        }
    }
}
