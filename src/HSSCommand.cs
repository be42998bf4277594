using System.Runtime.InteropServices;

/// <summary>
/// One command to the board, laid out as the feature report that carries it:
/// [HSS_FEATURE_ID][command][address][register][value].
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct HSSCommand
{
    private const ushort length = 5;
    private fixed byte buffer[length];

    public HSSCommand(byte command, byte address, byte register, byte value)
    {
        buffer[0] = HSSCommunicationManager.HSS_FEATURE_ID;
        buffer[1] = command;
        buffer[2] = address;
        buffer[3] = register;
        buffer[4] = value;
    }

    // The pointer stays valid while the command itself does not move (a local or unmanaged memory).
    public byte* getBuffer()
    {
        fixed (byte* data = buffer)
        {
            return data;
        }
    }

    public ushort getBufferLen()
    {
        return length;
    }
}

/// <summary>
/// The C interface to HSSCommand: a command in unmanaged memory, released with free.
/// </summary>
internal static unsafe class hssService
{
    public static HSSCommand* create_HSSCommand(byte command, byte address, byte register, byte value)
    {
        HSSCommand* cmd = (HSSCommand*)malloc((uint)sizeof(HSSCommand));
        *cmd = new HSSCommand(command, address, register, value);
        return cmd;
    }

    public static byte* get_HSSCommand_buf(HSSCommand* cmd)
    {
        return cmd->getBuffer();
    }

    public static ushort get_HSSCommand_length(HSSCommand* cmd)
    {
        return cmd->getBufferLen();
    }
}
