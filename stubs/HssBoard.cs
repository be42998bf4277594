// Stand-in for the USB evaluation board: two TPS274C65 chips at device addresses 2 and 5, each with
// its 18 registers (offsets 29 to 46), 10 fault status bytes and 4 ADC bytes, and the board's input
// voltage byte. It answers the feature reports that Module1's HID calls carry, from that state.
// Tests set the status, ADC and voltage bytes and read the registers.
using System;
using System.Collections.Generic;

public class HssChip
{
    public readonly byte Address;
    public readonly byte[] Registers = new byte[18];
    public readonly byte[] Status = new byte[10];
    public readonly byte[] Adc = new byte[4];

    public HssChip(byte address)
    {
        Address = address;
    }

    public byte this[byte offset]
    {
        get { return Registers[offset - HssBoard.FirstRegister]; }
        set { Registers[offset - HssBoard.FirstRegister] = value; }
    }
}

public static class HssBoard
{
    public const string DevicePath = @"\\?\hid#vid_1cbe&pid_000d#7&1a2b3c4d&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";
    public const ushort ReportLength = 64;
    public const byte FirstRegister = 29;
    public const uint Magic = 0xCAFEBEEF;

    // The register offsets in the order of a config report (CondorConfiguration.updateFromBuffer).
    private static readonly byte[] configOrder = { 33, 34, 35, 36, 37, 38, 29, 30, 31, 39, 40, 41, 42, 43, 44, 45, 46, 32 };

    // False once the board has entered DFU mode and left the bus.
    public static volatile bool Present = true;
    public static readonly HssChip[] Chips = { new HssChip(2), new HssChip(5) };
    public static byte InputVoltage;
    // Every command report received, [command, address, register, value].
    public static readonly List<byte[]> Commands = new List<byte[]>();

    private static readonly Dictionary<byte, Queue<byte[]>> pending = new Dictionary<byte, Queue<byte[]>>();

    public static HssChip chip(byte address)
    {
        return Array.Find(Chips, c => c.Address == address);
    }

    // A command report: [63][command][address][register][value].
    internal static bool setFeature(byte[] report)
    {
        lock (Commands)
        {
            HssChip target = chip(report[2]);
            if (!Present || report[0] != 63 || target == null)
            {
                return false;
            }
            Commands.Add(new[] { report[1], report[2], report[3], report[4] });
            switch (report[1])
            {
            case 1:
                target[report[3]] = report[4];
                break;
            case 2:
                reply(59, target.Address, report[3], target[report[3]]);
                break;
            case 3:
                byte[] config = new byte[configOrder.Length + 1];
                config[0] = target.Address;
                for (int i = 0; i < configOrder.Length; i++)
                {
                    config[i + 1] = target[configOrder[i]];
                }
                reply(62, config);
                break;
            case 4:
                Present = false;
                break;
            case 5:
                byte[] status = new byte[11];
                status[0] = target.Address;
                target.Status.CopyTo(status, 1);
                reply(60, status);
                break;
            default:
                return false;
            }
            return true;
        }
    }

    // How many replies of that report wait to be read.
    public static int waiting(byte reportId)
    {
        lock (Commands)
        {
            return pending.ContainsKey(reportId) ? pending[reportId].Count : 0;
        }
    }

    private static void reply(byte reportId, params byte[] payload)
    {
        if (!pending.ContainsKey(reportId))
        {
            pending[reportId] = new Queue<byte[]>();
        }
        pending[reportId].Enqueue(payload);
    }

    // The next reply of that report, or for sense (61) the ADC bytes of chip 2, then of chip 5, then
    // the input voltage; the magic word stands in the report's last four bytes.
    internal static byte[] getFeature(byte reportId, int length)
    {
        lock (Commands)
        {
            byte[] payload;
            if (!Present)
            {
                return null;
            }
            if (reportId == 61)
            {
                payload = new byte[9];
                Chips[0].Adc.CopyTo(payload, 0);
                Chips[1].Adc.CopyTo(payload, 4);
                payload[8] = InputVoltage;
            }
            else if (pending.ContainsKey(reportId) && pending[reportId].Count > 0)
            {
                payload = pending[reportId].Dequeue();
            }
            else
            {
                return null;
            }
            byte[] report = new byte[length];
            report[0] = reportId;
            payload.CopyTo(report, 1);
            BitConverter.GetBytes(Magic).CopyTo(report, length - 4);
            return report;
        }
    }
}
