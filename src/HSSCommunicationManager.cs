/*
 * Manages the connection to an HID board and runs receive transactions against it on background
 * threads. A caller fills an sHSSReceiveTransaction and passes it to getPacketData, which refuses
 * when no device is marked connected and otherwise starts a new thread per call. That thread runs
 * performReceiveTransaction and then raises hssReceiveBufferDelegate with the same transaction
 * object, so results reach subscribers on the worker thread rather than the caller's. Connection
 * changes are reported to hssConectionDelegate subscribers, and closeDevice clears the connected
 * flag.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
internal class sHSSReceiveTransaction
{
    public byte reportID;
    public byte addr;
    public byte receiveSize;
    public byte retries;
    public uint initialDelay;
    public uint retryDelayMS;
    public unsafe byte* recData;

    /// <summary>
    /// Defaults give 15 retries, no initial delay and 1 ms between retries; reportID, addr,
    /// receiveSize and recData stay zero or null until the caller sets them.
    /// </summary>
    public sHSSReceiveTransaction()
    {
        this.retries = 15;
        this.initialDelay = 0;
        this.retryDelayMS = 1;
    }
}

internal partial class HSSCommunicationManager : HSSConnectionEventInterface
{
    // Event Variables
    public static byte connectionEvent = 0;

    // Connection Event
    private HSSConnectionEventDelegate connectionEventHandler;

    // Device receive transaction complete event.
    private HSSDeviceReceiveFinished receiveFinishedHandler;

    public const byte HSS_FEATURE_ID = 63; // Bidirectional feature report ID. 
    public const byte HSS_CONFIG_ID = 62; // Bidirectional config report ID.
    public const byte HSS_SENSE_ID = 61; // Bidirectional sense data report ID.
    public const byte HSS_FAULT_ID = 60; // Bidirectional fault report ID.
    public const byte HSS_RAWREAD_ID = 59; // Bidirectional raw read report ID.
    public static uint HSS_USB_CMD = 0xCAFEBEEF; // Builtin magic bytes used for verifying we have a valid report.
    private string HSS_BOARD_VID = "VID_1CBE"; // Board VID
    private string HSS_BOARD_PID = "PID_000D"; // HSS board PID
    private string HSS_BOARD_USAGE_PAGE = "FF00"; // HSS usage page
    private byte HSS_BOARD_USAGE = 1; // HSS usage
    /// <summary>
    /// Handle passed to CloseHandle by closeDevice; the connected flag, not this handle, is what
    /// getPacketData checks.
    /// </summary>
    private unsafe void* hHidDeviceObject; // Device communication handle.
    private uint featureCapacity; // Feature capacity as reported by the device.
    [MarshalAs(UnmanagedType.U1)]
    private bool deviceConnected; // Described if we have a device connected.
    private ParameterizedThreadStart paramThreadStart;
    [MarshalAs(UnmanagedType.U1)]
    private static bool verboseMode;

    public HSSCommunicationManager()
    {
        this.deviceConnected = false;
        this.paramThreadStart = new ParameterizedThreadStart(HSSCommunicationManager.receiveThreadMethod);
    }

    public virtual event HSSConnectionEventDelegate hssConectionDelegate
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            this.connectionEventHandler = (HSSConnectionEventDelegate)Delegate.Combine(this.connectionEventHandler, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            this.connectionEventHandler = (HSSConnectionEventDelegate)Delegate.Remove(this.connectionEventHandler, value);
        }
    }

    [SpecialName]
    protected virtual void raise_hssConectionDelegate([MarshalAs(UnmanagedType.U1)] bool connected)
    {
        // Copying the delegate into a local first means a handler removed on another thread
        // between the null check and the call cannot leave a null to invoke.
        HSSConnectionEventDelegate e = this.connectionEventHandler;
        if (e != null)
        {
            e(connected);
        }
    }
    // close the current HID device object.
    public unsafe void closeDevice()
    {
        // Close the device.
        Module1.CloseHandle(hHidDeviceObject);
        this.deviceConnected = false;
    }

    // Get the HSS Data.
    // Create new thread for receive routine.
    [return: MarshalAs(UnmanagedType.U1)]
    public bool getPacketData(sHSSReceiveTransaction trans)
    {
        if (!this.deviceConnected)
        {
            // A true result only means a worker thread was started; the received data arrives
            // later through hssReceiveBufferDelegate.
            return false;
        }

        // ParameterizedThreadStart accepts a single object, so the manager and transaction are
        // packed into one Tuple and unpacked in receiveThreadMethod.
        Tuple<HSSCommunicationManager, sHSSReceiveTransaction> arguments = new Tuple<HSSCommunicationManager, sHSSReceiveTransaction>(this, trans);
        // Each call starts its own thread with no queue, so several transactions can be in flight
        // at once.
        Thread thr = new Thread(this.paramThreadStart);
        thr.Start(arguments);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool isHidDeviceConnected()
    {
        return this.deviceConnected;
    }

    public virtual event HSSDeviceReceiveFinished hssReceiveBufferDelegate
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            this.receiveFinishedHandler = (HSSDeviceReceiveFinished)Delegate.Combine(this.receiveFinishedHandler, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            this.receiveFinishedHandler = (HSSDeviceReceiveFinished)Delegate.Remove(this.receiveFinishedHandler, value);
        }
    }

    [SpecialName]
    protected virtual void raise_hssReceiveBufferDelegate(sHSSReceiveTransaction trans)
    {
        HSSDeviceReceiveFinished e = this.receiveFinishedHandler;
        if (e != null)
        {
            e(trans);
        }
    }

    /// <summary>
    /// Unlike receiveThreadMethod, this raises the receive event on the calling thread.
    /// </summary>
    public void fireReceiveEvent(sHSSReceiveTransaction trans)
    {
        this.raise_hssReceiveBufferDelegate(trans);
    }

    public void setVerboseMode([MarshalAs(UnmanagedType.U1)] bool verboseMode)
    {
        HSSCommunicationManager.verboseMode = verboseMode;
        return;
    }

    private static void receiveThreadMethod(object obj)
    {
        Tuple<HSSCommunicationManager, sHSSReceiveTransaction> args = (Tuple<HSSCommunicationManager, sHSSReceiveTransaction>)obj;
        HSSCommunicationManager communicationManager = args.Item1;
        sHSSReceiveTransaction transaction = args.Item2;
        performReceiveTransaction(communicationManager, transaction);
        // The event fires after performReceiveTransaction returns, with the same transaction
        // object, on this worker thread.
        communicationManager.raise_hssReceiveBufferDelegate(transaction);
    }
}
