/// <summary>
/// Holds one device's configuration and fault-status bytes as plain fields, with no behaviour
/// beyond storing and returning them. Configuration arrives in bulk through updateFromBuffer or
/// byte by byte through the setters, and status arrives separately through setFaultStatus from its
/// own buffer. The device address is kept apart from both buffers and is set only by the
/// constructor or setDeviceAddress. Every field starts at zero, so getters return 0 for anything
/// not yet loaded. Nothing here validates values or writes back to hardware; callers decide what
/// each byte means.
/// </summary>
internal class CondorConfiguration
{
    // Internal data.
    private byte address;

    /// <summary>
    /// Six general configuration registers, filled from buffer bytes 0 through 5 in order.
    /// </summary>
    private byte config1;
    private byte config2;
    private byte config3;
    private byte config4;
    private byte config5;
    private byte config6;

    /// <summary>
    /// enable, led1 and led2 come from buffer bytes 6, 7 and 8.
    /// </summary>
    private byte enable;
    private byte led1;
    private byte led2;
    /// <summary>
    /// Declared beside the output bytes but loaded from buffer byte 17, the last byte
    /// updateFromBuffer reads.
    /// </summary>
    private byte wdFaultChannels;

    // Fault mask
    private byte faultMask;

    // WB mask
    private byte wbOffMask;
    private byte wbOnMask;

    // short vs mask
    private byte shrtVsMask;

    // Sense disables
    private byte isnsDis;
    private byte vsnsDis;
    private byte tsnsDis;

    // Adc configuration
    private byte adcConf;

    // Status
    private byte faultType;
    /// <summary>
    /// These status bytes are written only by setFaultStatus, never by updateFromBuffer, so they
    /// stay zero until a fault buffer has been applied.
    /// </summary>
    private byte channelFault;
    private byte globalFault;
    private byte shortFault;
    private byte wireOffStateFault;
    private byte wireOnStateFault;
    private byte ilimFault;
    private byte thermalFault;
    private byte overTempWarning;
    private byte revCurrentFault;

    // Constructor
    public CondorConfiguration(byte addr)
    {
        // The address is not part of the configuration buffer, so updateFromBuffer never changes
        // it; the default constructor leaves it at zero.
        this.address = addr;
    }

    // Default constructor
    public CondorConfiguration()
    {
    }

    /// <summary>
    /// Copies 18 consecutive bytes, indices 0 to 17, into the configuration fields. The pointer is
    /// read without any length check, so the caller must supply at least 18 readable bytes; address
    /// and status fields are left untouched.
    /// </summary>
    public unsafe void updateFromBuffer(byte* buffer)
    {
        this.config1 = buffer[0];
        this.config2 = buffer[1];
        this.config3 = buffer[2];
        this.config4 = buffer[3];
        this.config5 = buffer[4];
        this.config6 = buffer[5];

        this.enable = buffer[6];
        this.led1 = buffer[7];
        this.led2 = buffer[8];

        this.faultMask = buffer[9];
        this.wbOffMask = buffer[10];
        this.wbOnMask = buffer[11];
        this.shrtVsMask = buffer[12];
        this.isnsDis = buffer[13];
        // Byte 14 goes to tsnsDis and byte 15 to vsnsDis, the reverse of their declaration order;
        // swapping these lines would exchange the two values.
        this.tsnsDis = buffer[14];
        this.vsnsDis = buffer[15];
        this.adcConf = buffer[16];
        this.wdFaultChannels = buffer[17];
    }

    // Getters
    public byte getDeviceAddress()
    {
        return this.address;
    }

    public byte getConfig1()
    {
        return this.config1;
    }

    public byte getConfig2()
    {
        return this.config2;
    }

    public byte getConfig3()
    {
        return this.config3;
    }

    public byte getConfig4()
    {
        return this.config4;
    }

    public byte getConfig5()
    {
        return this.config5;
    }

    public byte getConfig6()
    {
        return this.config6;
    }

    public byte getEnable()
    {
        return this.enable;
    }

    public byte getLED1()
    {
        return this.led1;
    }

    public byte getLED2()
    {
        return this.led2;
    }

    public byte getFaultTypeStatus()
    {
        return this.faultType;
    }
    public byte getChannelFaultStatus()
    {
        return this.channelFault;
    }
    public byte getGlobalFaultStatus()
    {
        return this.globalFault;
    }
    public byte getShortFaultStatus()
    {
        return this.shortFault;
    }
    public byte getWireBreakOffStatus()
    {
        return this.wireOffStateFault;
    }
    public byte getWireBreakOnStatus()
    {
        return this.wireOnStateFault;
    }
    public byte getCurrentLimitStatus()
    {
        return this.ilimFault;
    }
    public byte getThermalFaultStatus()
    {
        return this.thermalFault;
    }
    public byte getOverTempWarningStatus()
    {
        return this.overTempWarning;
    }
    public byte getReverseCurrentStatus()
    {
        return this.revCurrentFault;
    }

    public byte getFaultMask()
    {
        return this.faultMask;
    }

    // WB getters
    public byte getWireBreakOff()
    {
        return wbOffMask;
    }

    public byte getWireBreakOn()
    {
        return wbOnMask;
    }

    // short VS getters
    public byte getVSShort()
    {
        return this.shrtVsMask;
    }

    public byte getISNSConf()
    {
        return this.isnsDis;
    }
    public byte getTSNSConf()
    {
        return this.tsnsDis;
    }
    public byte getVSNSConf()
    {
        return this.vsnsDis;
    }

    public byte getADCConf()
    {
        return this.adcConf;
    }

    public byte getWDFaultChannels()
    {
        return this.wdFaultChannels;
    }

    // Setters
    public void setDeviceAddress(byte addr)
    {
        this.address = addr;
    }

    /// <summary>
    /// Setters only overwrite the stored byte; a later updateFromBuffer call replaces config1
    /// through config6 along with the other buffer fields.
    /// </summary>
    public void setConfig1(byte config)
    {
        this.config1 = config;
    }

    public void setConfig2(byte config)
    {
        this.config2 = config;
    }
    public void setConfig3(byte config)
    {
        this.config3 = config;
    }
    public void setConfig4(byte config)
    {
        this.config4 = config;
    }
    public void setConfig5(byte config)
    {
        this.config5 = config;
    }
    public void setConfig6(byte config)
    {
        this.config6 = config;
    }

    public void setEnable(byte enable)
    {
        this.enable = enable;
    }

    public void setLED1(byte led1)
    {
        this.led1 = led1;
    }

    public void setLED2(byte led2)
    {
        this.led2 = led2;
    }

    /// <summary>
    /// Copies 10 consecutive status bytes, indices 0 to 9, from a buffer separate from the
    /// configuration one; as with updateFromBuffer there is no length check, so the pointer must
    /// cover all 10 bytes.
    /// </summary>
    public unsafe void setFaultStatus(byte* faultBuffer)
    {
        this.faultType = faultBuffer[0];
        this.channelFault = faultBuffer[1];
        this.globalFault = faultBuffer[2];
        this.shortFault = faultBuffer[3];
        this.wireOffStateFault = faultBuffer[4];
        this.wireOnStateFault = faultBuffer[5];
        this.ilimFault = faultBuffer[6];
        this.thermalFault = faultBuffer[7];
        this.overTempWarning = faultBuffer[8];
        this.revCurrentFault = faultBuffer[9];
    }

    // Fault mask
    public void setFaultMask(byte mask)
    {
        this.faultMask = mask;
    }

    // WB setters
    public void setWireBreakOff(byte wbOff)
    {
        this.wbOffMask = wbOff;
    }

    public void setWireBreakOn(byte wbOn)
    {
        this.wbOnMask = wbOn;
    }

    // short vs setters
    public void setVsShort(byte vsShort)
    {
        this.shrtVsMask = vsShort;
    }

    public void setISNSConf(byte isns)
    {
        this.isnsDis = isns;
    }

    public void setVSNSConf(byte vsns)
    {
        this.vsnsDis = vsns;
    }

    public void setTSNSConf(byte tsns)
    {
        this.tsnsDis = tsns;
    }

    public void setADCConf(byte adcConf)
    {
        // adcConf is also overwritten by buffer byte 16 on the next updateFromBuffer call.
        this.adcConf = adcConf;
    }

    public void setWDFaultChannels(byte faultChannels)
    {
        this.wdFaultChannels = faultChannels;
    }
}
