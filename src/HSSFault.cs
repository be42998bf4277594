using System.Runtime.InteropServices;
/*This is a Fault/status Monitor class. It is used to determine if status is constantly changing or if the status must be updated or changed.
 * It keeps track of fault counts and last fault time for the status or faults.
 */
internal class HSSFault
{
    private string faultDescription;
    private string faultName;
    private uint count;
    [MarshalAs(UnmanagedType.U1)]
    private bool curFaulted;
    private System.ValueType lastFault;
    /// <summary>
    /// Counts fault onsets rather than samples: count and lastFault change only on a transition
    /// from not faulted to faulted.
    /// </summary>
    public HSSFault(string name, string description)
    {
        faultDescription = description;
        faultName = name;
    }

    public void setFaultState([MarshalAs(UnmanagedType.U1)] bool faultStatus)
    {
        // Repeated true reports while already faulted are ignored, so polling the same fault ten
        // times in a row still counts once.
        if (faultStatus == true)
        {
            if (!curFaulted)
            {
                curFaulted = true;
                count = count + 1;
                this.lastFault = System.DateTime.Now;
            }
        }
        else if (faultStatus == false)
        {
            // Clearing re-arms the counter, so the next true report counts as a new occurrence.
            curFaulted = false;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool isFaulted()
    {
        return this.curFaulted;
    }

    public uint getFaultCount()
    {
        return this.count;
    }

    public void resetFaultState()
    {
        // Only the count is cleared; curFaulted and lastFault are kept, so a fault still active
        // now will not count again until it clears first.
        count = 0;
    }

    public string getFaultName()
    {
        return this.faultName;
    }

    public string getFaultDescription()
    {
        return this.faultDescription;
    }

    public string getFaultDate()
    {
        // lastFault stays null until the first onset.
        if (this.lastFault == null)
        {
            return "Never";
        }
        return ((System.DateTime)this.lastFault).ToString();
    }
}
