using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct exception_ptr
    {
        [SpecialName]
        public unsafe static void CopyFrom(exception_ptr* A_0, exception_ptr* A_1)
        {
            // A null destination makes the copy a no-op; the source is not checked here.
            if (A_0 != null)
            {
                Module1.__ExceptionPtrCopy(A_0, A_1);
            }
        }

        [SpecialName]
        public unsafe static void Destroy(exception_ptr* A_0)
        {
            Module1.__ExceptionPtrDestroy(A_0);
        }
    }
}
