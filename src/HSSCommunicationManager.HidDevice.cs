using System;
using System.Runtime.InteropServices;

internal delegate void HSSConnectionEventDelegate([MarshalAs(UnmanagedType.U1)] bool connected);
internal delegate void HSSDeviceReceiveFinished(sHSSReceiveTransaction trans);

/// <summary>
/// The events a connection to the board raises: a change of connection and a finished receive.
/// </summary>
internal interface HSSConnectionEventInterface
{
    event HSSConnectionEventDelegate hssConectionDelegate;
    event HSSDeviceReceiveFinished hssReceiveBufferDelegate;
}

internal partial class HSSCommunicationManager
{
    /// <summary>
    /// Looks through the HID devices for the board's VID and PID in the device path and its usage
    /// page and usage in the capabilities, and keeps the first that fits open.
    /// </summary>
    public unsafe void openDevice()
    {
        this.deviceConnected = false;
        foreach (string path in Module1.HidD_GetDevicePaths())
        {
            string upperPath = path.ToUpperInvariant();
            if (!upperPath.Contains(HSS_BOARD_VID) || !upperPath.Contains(HSS_BOARD_PID))
            {
                continue;
            }
            void* handle = Module1.CreateFile(path);
            ushort usagePage, usage, featureLength;
            if (handle == Module1.INVALID_HANDLE_VALUE)
            {
                continue;
            }
            if (Module1.HidP_GetCaps(handle, out usagePage, out usage, out featureLength)
                && usagePage.ToString("X4") == HSS_BOARD_USAGE_PAGE && usage == HSS_BOARD_USAGE)
            {
                this.hHidDeviceObject = handle;
                this.featureCapacity = featureLength;
                this.deviceConnected = true;
                return;
            }
            Module1.CloseHandle(handle);
        }
    }

    /// <summary>
    /// Sends a command buffer, whose first byte is its report ID, as one feature report of the
    /// device's feature length.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool sendPacketData(byte* buffer, ushort length)
    {
        if (!this.deviceConnected)
        {
            return false;
        }
        byte* report = stackalloc byte[(int)this.featureCapacity];
        for (uint i = 0; i < this.featureCapacity; i++)
        {
            report[i] = i < length ? buffer[i] : (byte)0;
        }
        return Module1.HidD_SetFeature(this.hHidDeviceObject, report, this.featureCapacity);
    }

    /// <summary>
    /// Waits initialDelay, then asks up to retries times, retryDelayMS apart, for the report; only
    /// a report with the asked ID and HSS_USB_CMD in its last four bytes is taken, and its first
    /// receiveSize bytes go to recData. When none arrives, recData is released and set to null.
    /// </summary>
    private static unsafe void performReceiveTransaction(HSSCommunicationManager manager, sHSSReceiveTransaction trans)
    {
        uint length = manager.featureCapacity;
        byte* report = stackalloc byte[(int)length];
        Module1.Sleep(trans.initialDelay);
        for (int attempt = 0; attempt < trans.retries; attempt++)
        {
            report[0] = trans.reportID;
            if (Module1.HidD_GetFeature(manager.hHidDeviceObject, report, length)
                && report[0] == trans.reportID && *(uint*)(report + length - 4) == HSS_USB_CMD)
            {
                for (int i = 0; i < trans.receiveSize; i++)
                {
                    trans.recData[i] = report[i];
                }
                return;
            }
            Module1.Sleep(trans.retryDelayMS);
        }
        Marshal.FreeHGlobal(new IntPtr(trans.recData));
        trans.recData = null;
    }
}
