// Stand-in for the native half of the original C++/CLI build, which has no Win32 here: the C
// runtime and Win32 calls that the code makes unqualified or through Module1 (Sleep, malloc, free,
// CloseHandle, the exception_ptr helpers) and the HID calls of HSSCommunicationManager. The HID
// calls are answered by the board stand-in, HssBoard (stubs/HssBoard.cs).
global using static Module1;
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal static unsafe class Module1
{
    public static readonly void* INVALID_HANDLE_VALUE = (void*)-1;

    public static void Sleep(uint milliseconds)
    {
        Thread.Sleep((int)milliseconds);
    }

    // malloc and free share the process heap with Marshal.AllocHGlobal and Marshal.FreeHGlobal,
    // so a buffer from either side may be released by the other.
    public static void* malloc(uint size)
    {
        return Marshal.AllocHGlobal((int)size).ToPointer();
    }

    public static void free(void* memory)
    {
        Marshal.FreeHGlobal(new IntPtr(memory));
    }

    public static int CloseHandle(void* handle)
    {
        return handle != INVALID_HANDLE_VALUE ? 1 : 0;
    }

    public static void __ExceptionPtrCopy(std.exception_ptr* destination, std.exception_ptr* source)
    {
        Buffer.MemoryCopy(source, destination, sizeof(std.exception_ptr), sizeof(std.exception_ptr));
    }

    public static void __ExceptionPtrDestroy(std.exception_ptr* pointer)
    {
        *pointer = default(std.exception_ptr);
    }

    // The device interface paths of the HID devices present, as the SetupDi enumeration gives them.
    public static string[] HidD_GetDevicePaths()
    {
        return HssBoard.Present ? new[] { HssBoard.DevicePath } : new string[0];
    }

    public static void* CreateFile(string path)
    {
        return HssBoard.Present && path == HssBoard.DevicePath ? (void*)1 : INVALID_HANDLE_VALUE;
    }

    // The top-level collection's usage page, usage and feature report length (HidP_GetCaps).
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool HidP_GetCaps(void* handle, out ushort usagePage, out ushort usage, out ushort featureReportByteLength)
    {
        usagePage = 0xFF00;
        usage = 1;
        featureReportByteLength = HssBoard.ReportLength;
        return handle != INVALID_HANDLE_VALUE;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool HidD_SetFeature(void* handle, byte* buffer, uint length)
    {
        byte[] report = new byte[length];
        Marshal.Copy(new IntPtr(buffer), report, 0, (int)length);
        return handle != INVALID_HANDLE_VALUE && HssBoard.setFeature(report);
    }

    // buffer[0] names the report asked for; the board fills the whole buffer.
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool HidD_GetFeature(void* handle, byte* buffer, uint length)
    {
        byte[] report = handle != INVALID_HANDLE_VALUE ? HssBoard.getFeature(buffer[0], (int)length) : null;
        if (report == null)
        {
            return false;
        }
        Marshal.Copy(report, 0, new IntPtr(buffer), report.Length);
        return true;
    }
}
