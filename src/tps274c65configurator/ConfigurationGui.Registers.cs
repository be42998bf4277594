/*
 * Connects the form's controls to the registers of two TPS274C65 chips, each mirrored by a
 * CondorConfiguration that holds the form's copy of every register byte. Almost every control
 * handler takes the same path: a read-modify-write of the selected chip's copy through getRegister
 * and setRegister, then writeRegister to send the new byte to the board, then a redraw from the
 * copy. The shared dontRunEvents flag stops that path while the form itself is changing controls.
 * The form's load handler must run first, because it creates both configurations and the
 * communication manager and starts the worker threads. A text console sends raw register writes
 * and reads, and the sense-chart choices set state that the sense thread reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static tps274c65configurator.RegisterOffsets;

namespace tps274c65configurator
{
	public partial class ConfigurationGui : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates the two chip configurations and the board connection, loads the fault lights,
		/// makes the first selections and starts the connection, sense and fault threads.
		/// </summary>
		private void ConfigurationGui_Load(object sender, EventArgs e)
		{
			// The images, the configurations and the receive handler are all set up before any
			// thread starts, so the threads never see them unset.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigurationGui));
			condorConfig1 = new CondorConfiguration(2);
			condorConfig2 = new CondorConfiguration(5);
			// The addresses are read back from the configurations, so the rest of the form uses
			// whatever getDeviceAddress reports.
			UNIT_1_ADDR = condorConfig1.getDeviceAddress();
			UNIT_2_ADDR = condorConfig2.getDeviceAddress();

			commManager = new HSSCommunicationManager();
			recHandler = new HSSDeviceReceiveFinished(bufferReceiveEventHandler);
			// Registered before the threads start, so a reply to traffic the threads begin is
			// already routed to bufferReceiveEventHandler.
			commManager.hssReceiveBufferDelegate += recHandler;

			redButton = (Image)resources.GetObject("redButton");
			greenButton = (Image)resources.GetObject("greenButton");

			// Setting SelectedIndex fires the SelectedIndexChanged handlers, so senseSourceSelBox
			// already holds format 0 and unit "A" before the sense thread runs.
			deviceSelectorCombo.SelectedIndex = 0;
			faultUpdateStatus.SelectedIndex = 0;
			senseSourceSelBox.SelectedIndex = 0;

			connThreadStart = new ParameterizedThreadStart(connectionThreadFunction);
			senseThreadStart = new ParameterizedThreadStart(senseReadFunctionThread);
			faultThreadStart = new ParameterizedThreadStart(faultReadFunctionThread);
			connThread = new Thread(connThreadStart);
			senseThread = new Thread(senseThreadStart);
			faultThread = new Thread(faultThreadStart);
			// Each thread gets the form itself as its start parameter.
			connThread.Start(this);
			senseThread.Start(this);
			faultThread.Start(this);
		}

		/// <summary>
		/// Writes one register of the chip at address (command 1 of HSSCommand).
		/// </summary>
		private unsafe void writeRegister(byte address, byte offset, byte value)
		{
			HSSCommand writeCommand = new HSSCommand(1, address, offset, value);
			// Only sends the packet and never waits for a reply, so the chip's copy and the board
			// can differ if the send fails.
			commManager.sendPacketData(writeCommand.getBuffer(), writeCommand.getBufferLen());
		}

		/// <summary>
		/// Maps a register offset to the matching getter of config. The default branch serves the
		/// ADC register and any offset not named here, so every such offset reads as getADCConf.
		/// </summary>
		private static byte getRegister(CondorConfiguration config, byte offset)
		{
			switch (offset) {
			case TPS274C65_SW_CONF_REG_OFFSET: return config.getEnable();
			case TPS274C65_LEDn_CONF_REG_1_4_OFFSET: return config.getLED1();
			case TPS274C65_LEDn_CONF_REG_5_8_OFFSET: return config.getLED2();
			case TPS274C65_WD_CONF_REG_OFFSET: return config.getWDFaultChannels();
			case TPS274C65_DEV_CONF_REG1_OFFSET: return config.getConfig1();
			case TPS274C65_DEV_CONF_REG2_OFFSET: return config.getConfig2();
			case TPS274C65_DEV_CONF_REG3_OFFSET: return config.getConfig3();
			case TPS274C65_DEV_CONF_REG4_OFFSET: return config.getConfig4();
			case TPS274C65_DEV_CONF_REG5_OFFSET: return config.getConfig5();
			case TPS274C65_DEV_CONF_REG6_OFFSET: return config.getConfig6();
			case TPS274C65_FM_CONF_REG_OFFSET: return config.getFaultMask();
			case TPS274C65_WB_OFF_CONF_REG_OFFSET: return config.getWireBreakOff();
			case TPS274C65_WB_ON_CONF_REG_OFFSET: return config.getWireBreakOn();
			case TPS274C65_VS_SHORT_OFFSET: return config.getVSShort();
			case TPS274C65_ADC_CONF_ISNS_OFFSET: return config.getISNSConf();
			case TPS274C65_ADC_CONF_TSNS_OFFSET: return config.getTSNSConf();
			case TPS274C65_ADC_CONF_VSNS_OFFSET: return config.getVSNSConf();
			default: return config.getADCConf();
			}
		}

		/// <summary>
		/// Stores value through the setter matching offset. It has no case for the switch-state or
		/// LED offsets, which their own handlers store through setEnable, setLED1 and setLED2, and
		/// it does nothing for an unknown offset.
		/// </summary>
		private static void setRegister(CondorConfiguration config, byte offset, byte value)
		{
			switch (offset) {
			case TPS274C65_DEV_CONF_REG1_OFFSET: config.setConfig1(value); break;
			case TPS274C65_DEV_CONF_REG2_OFFSET: config.setConfig2(value); break;
			case TPS274C65_DEV_CONF_REG3_OFFSET: config.setConfig3(value); break;
			case TPS274C65_DEV_CONF_REG4_OFFSET: config.setConfig4(value); break;
			case TPS274C65_DEV_CONF_REG5_OFFSET: config.setConfig5(value); break;
			case TPS274C65_DEV_CONF_REG6_OFFSET: config.setConfig6(value); break;
			case TPS274C65_WD_CONF_REG_OFFSET: config.setWDFaultChannels(value); break;
			case TPS274C65_FM_CONF_REG_OFFSET: config.setFaultMask(value); break;
			case TPS274C65_WB_OFF_CONF_REG_OFFSET: config.setWireBreakOff(value); break;
			case TPS274C65_WB_ON_CONF_REG_OFFSET: config.setWireBreakOn(value); break;
			case TPS274C65_VS_SHORT_OFFSET: config.setVsShort(value); break;
			case TPS274C65_ADC_CONF_ISNS_OFFSET: config.setISNSConf(value); break;
			case TPS274C65_ADC_CONF_TSNS_OFFSET: config.setTSNSConf(value); break;
			case TPS274C65_ADC_CONF_VSNS_OFFSET: config.setVSNSConf(value); break;
			case TPS274C65_ADC_CONF_ADC_REG_OFFSET: config.setADCConf(value); break;
			}
		}

		/// <summary>
		/// Sets the mask bits of one setting register of the selected chip to bits, in its
		/// configuration and on the board, then redraws the form as updateGuiFromConfig does, so
		/// the controls it enables or greys from those bits follow.
		/// </summary>
		private void updateRegister(byte offset, byte mask, int bits)
		{
			// While the form fills its controls from a configuration, their change events still
			// fire; returning here keeps that refill from writing every control back to the board.
			if (dontRunEvents == true)
				return;

			CondorConfiguration curConfig = getCurrentCondorConfig();
			// Keeps the bits outside mask and takes the bits inside it from bits. For example, old
			// 0x5A, mask 0xF0 and bits 0x30 give 0x0A | 0x30 = 0x3A.
			byte value = (byte)((getRegister(curConfig, offset) & ~mask) | (bits & mask));
			setRegister(curConfig, offset, value);
			writeRegister(curConfig.getDeviceAddress(), offset, value);
			// The copy is stored and written before the redraw, so the redraw reads the new value.
			updateGuiFromConfig(true);
		}

		private void updateRegisterBit(byte offset, byte mask, bool set)
		{
			// A set bit writes mask and a clear bit writes 0, so only that one bit changes.
			updateRegister(offset, mask, set ? mask : 0);
		}

		/// <summary>
		/// The checked items of a list as bits, item 0 in bit 0, with the item of an ItemCheck
		/// event taken at its new value.
		/// </summary>
		private static int checkedBits(CheckedListBox box, ItemCheckEventArgs e)
		{
			int bits = 0;
			for (int i = 0; i < box.Items.Count; i++)
			{
				// ItemCheck fires before the list changes, so GetItemChecked still returns the old
				// state of item e.Index. For example, with items 0 and 2 checked, checking item 1
				// gives 0b111 = 7.
				bool isChecked = (i == e.Index) ? e.NewValue == CheckState.Checked : box.GetItemChecked(i);
				if (isChecked)
					bits |= 1 << i;
			}
			return bits;
		}

		/// <summary>
		/// Writes the channel list as the SW_STATE register of the chip at address. The list takes
		/// its new state only after ItemCheck, so the form is redrawn after this handler.
		/// </summary>
		private void updateEnable(byte address, ItemCheckEventArgs e)
		{
			if (dontRunEvents == true)
				return;

			// Any address other than 2 selects condorConfig2.
			CondorConfiguration config = (address == 2) ? condorConfig1 : condorConfig2;
			// Only the low nibble follows the list; the high nibble of the stored switch state is
			// kept.
			config.setEnable((byte)((config.getEnable() & 0xF0) | checkedBits(chanEnableBoxGroup, e)));
			writeRegister(address, TPS274C65_SW_CONF_REG_OFFSET, config.getEnable());
			// BeginInvoke queues the redraw instead of running it now, so it runs after ItemCheck
			// returns.
			this.BeginInvoke(new UpdateConfigCallback(updateGuiFromConfig), new object[] { true });
		}

		/// <summary>
		/// LED1 to LED4 are the low nibble of the LED2 register and LED5 to LED8 that of LED1, as
		/// updateGuiFromConfig reads them.
		/// </summary>
		private void ledToggleBoxGroup_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (dontRunEvents == true)
				return;

			CondorConfiguration curConfig = getCurrentCondorConfig();
			int leds = checkedBits(ledToggleBoxGroup, e);
			// Items 4 to 7 go into the low nibble of LED1 and items 0 to 3 into that of LED2, and
			// both high nibbles are kept. For example, items 0 and 5 checked give leds = 0x21, so
			// LED1 gets low nibble 0x2 and LED2 gets 0x1.
			curConfig.setLED1((byte)((curConfig.getLED1() & 0xF0) | (leds >> 4)));
			curConfig.setLED2((byte)((curConfig.getLED2() & 0xF0) | (leds & 0xF)));
			// Both LED registers are written on every change, even when only one nibble changed.
			writeRegister(curConfig.getDeviceAddress(), TPS274C65_LEDn_CONF_REG_1_4_OFFSET, curConfig.getLED1());
			writeRegister(curConfig.getDeviceAddress(), TPS274C65_LEDn_CONF_REG_5_8_OFFSET, curConfig.getLED2());
			this.BeginInvoke(new UpdateConfigCallback(updateGuiFromConfig), new object[] { true });
		}

		/// <summary>
		/// Writes every register of a saved file from config to its chip; the switch state goes
		/// last, after the settings that the form only lets change while every channel is off.
		/// </summary>
		private void rawWriteFromConfig(CondorConfiguration config)
		{
			// The loop counts a byte, and every offset from the LED register through the ADC
			// register is sent with its getRegister value; an offset that getRegister does not
			// name is sent as getADCConf.
			for (byte offset = TPS274C65_LEDn_CONF_REG_1_4_OFFSET; offset <= TPS274C65_ADC_CONF_ADC_REG_OFFSET; offset++)
			{
				writeRegister(config.getDeviceAddress(), offset, getRegister(config, offset));
			}
			// The switch state is read with getEnable because getRegister is never used for this
			// offset here.
			writeRegister(config.getDeviceAddress(), TPS274C65_SW_CONF_REG_OFFSET, config.getEnable());
		}

		private void parallel12CheckBox_CheckedChanged(object sender, EventArgs e) {
			// Each handler below changes one bit of one register through updateRegisterBit; the
			// ones that negate Checked clear the bit when the box is ticked.
			updateRegisterBit(TPS274C65_DEV_CONF_REG3_OFFSET, 0x08, parallel12CheckBox.Checked);
		}
		private void parallel34CheckBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG3_OFFSET, 0x10, parallel34CheckBox.Checked);
		}
		private void greater800mABox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG3_OFFSET, 0x20, greater800mABox.Checked);
		}
		private void less800mABox_CheckedChanged(object sender, EventArgs e) {
			// Uses the same bit as greater800mABox with the opposite sense, so ticking either box
			// gives that box's meaning to the shared bit.
			updateRegisterBit(TPS274C65_DEV_CONF_REG3_OFFSET, 0x20, !less800mABox.Checked);
		}
		private void separateIlimBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG3_OFFSET, 0x40, separateIlimBox.Checked);
		}
		private void rcbCheckBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG3_OFFSET, 0x80, !rcbCheckBox.Checked);
		}
		private void wdEnableBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG4_OFFSET, 0x80, wdEnableBox.Checked);
		}
		private void latchDisableBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG5_OFFSET, 0x01, !latchDisableBox.Checked);
		}
		private void fsKeepBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG5_OFFSET, 0x02, fsKeepBox.Checked);
		}
		private void retryRadioButton_CheckedChanged(object sender, EventArgs e) {
			// Retry and latch share bit 0x10. When one radio button turns on, the other turns off,
			// and both handlers write the same bit value, so the register is written twice with
			// the same byte.
			updateRegisterBit(TPS274C65_DEV_CONF_REG5_OFFSET, 0x10, retryRadioButton.Checked);
		}
		private void latchRadioButton_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG5_OFFSET, 0x10, !latchRadioButton.Checked);
		}
		private void adcEnableBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG5_OFFSET, 0x20, adcEnableBox.Checked);
		}
		private void rc1Box_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG6_OFFSET, 0x01, rc1Box.Checked);
		}
		private void rc2Box_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG6_OFFSET, 0x02, rc2Box.Checked);
		}
		private void rc3Box_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG6_OFFSET, 0x04, rc3Box.Checked);
		}
		private void rc4Box_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_DEV_CONF_REG6_OFFSET, 0x08, rc4Box.Checked);
		}
		private void uvloMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x01, uvloMaskBox.Checked);
		}
		private void wbOnMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x02, wbOnMaskBox.Checked);
		}
		private void wbOffMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x04, wbOffMaskBox.Checked);
		}
		private void vsShortMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x08, vsShortMaskBox.Checked);
		}
		private void rcbMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x10, rcbMaskBox.Checked);
		}
		private void ilimMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x20, ilimMaskBox.Checked);
		}
		private void wdErrorMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x40, wdErrorMaskBox.Checked);
		}
		private void spiMaskBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_FM_CONF_REG_OFFSET, 0x80, spiMaskBox.Checked);
		}
		private void wbOffCh1_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_OFF_CONF_REG_OFFSET, 0x01, wbOffCh1.Checked);
		}
		private void wbOffCh2_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_OFF_CONF_REG_OFFSET, 0x02, wbOffCh2.Checked);
		}
		private void wbOffCh3_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_OFF_CONF_REG_OFFSET, 0x04, wbOffCh3.Checked);
		}
		private void wbOffCh4_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_OFF_CONF_REG_OFFSET, 0x08, wbOffCh4.Checked);
		}
		private void wbOnCh1_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_ON_CONF_REG_OFFSET, 0x01, wbOnCh1.Checked);
		}
		private void wbOnCh2_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_ON_CONF_REG_OFFSET, 0x02, wbOnCh2.Checked);
		}
		private void wbOnCh3_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_ON_CONF_REG_OFFSET, 0x04, wbOnCh3.Checked);
		}
		private void wbOnCh4_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WB_ON_CONF_REG_OFFSET, 0x08, wbOnCh4.Checked);
		}
		private void shtVsCh1_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_VS_SHORT_OFFSET, 0x01, shtVsCh1.Checked);
		}
		private void shtVsCh2_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_VS_SHORT_OFFSET, 0x02, shtVsCh2.Checked);
		}
		private void shtVsCh3_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_VS_SHORT_OFFSET, 0x04, shtVsCh3.Checked);
		}
		private void shtVsCh4_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_VS_SHORT_OFFSET, 0x08, shtVsCh4.Checked);
		}
		private void curDisBox1_CheckedChanged(object sender, EventArgs e) {
			// The current, temperature and output-voltage "Dis" boxes clear their channel bit when
			// ticked and set it when cleared.
			updateRegisterBit(TPS274C65_ADC_CONF_ISNS_OFFSET, 0x01, !curDisBox1.Checked);
		}
		private void curDisBox2_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_ISNS_OFFSET, 0x02, !curDisBox2.Checked);
		}
		private void curDisBox3_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_ISNS_OFFSET, 0x04, !curDisBox3.Checked);
		}
		private void curDisBox4_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_ISNS_OFFSET, 0x08, !curDisBox4.Checked);
		}
		private void tsnsDisBox1_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_TSNS_OFFSET, 0x01, !tsnsDisBox1.Checked);
		}
		private void tsnsDisBox2_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_TSNS_OFFSET, 0x02, !tsnsDisBox2.Checked);
		}
		private void tsnsDisBox3_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_TSNS_OFFSET, 0x04, !tsnsDisBox3.Checked);
		}
		private void tsnsDisBox4_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_TSNS_OFFSET, 0x08, !tsnsDisBox4.Checked);
		}
		private void voutDisBox1_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_VSNS_OFFSET, 0x01, !voutDisBox1.Checked);
		}
		private void voutDisBox2_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_VSNS_OFFSET, 0x02, !voutDisBox2.Checked);
		}
		private void voutDisBox3_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_VSNS_OFFSET, 0x04, !voutDisBox3.Checked);
		}
		private void voutDisBox4_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_VSNS_OFFSET, 0x08, !voutDisBox4.Checked);
		}
		private void keepStateBox1_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WD_CONF_REG_OFFSET, 0x01, keepStateBox1.Checked);
		}
		private void keepStateBox2_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WD_CONF_REG_OFFSET, 0x02, keepStateBox2.Checked);
		}
		private void keepStateBox3_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WD_CONF_REG_OFFSET, 0x04, keepStateBox3.Checked);
		}
		private void keepStateBox4_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_WD_CONF_REG_OFFSET, 0x08, keepStateBox4.Checked);
		}
		private void adcInVoltageEnableBox_CheckedChanged(object sender, EventArgs e) {
			// The four ADC source boxes are also inverted: ticking one clears its bit in the ADC
			// register.
			updateRegisterBit(TPS274C65_ADC_CONF_ADC_REG_OFFSET, 0x01, !adcInVoltageEnableBox.Checked);
		}
		private void adcCurEnableBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_ADC_REG_OFFSET, 0x02, !adcCurEnableBox.Checked);
		}
		private void adcOutVoltageEnableBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_ADC_REG_OFFSET, 0x04, !adcOutVoltageEnableBox.Checked);
		}
		private void adcTempEanableBox_CheckedChanged(object sender, EventArgs e) {
			updateRegisterBit(TPS274C65_ADC_CONF_ADC_REG_OFFSET, 0x08, !adcTempEanableBox.Checked);
		}
		private void chan12CurrentLimitBox_SelectedIndexChanged(object sender, EventArgs e) {
			// The list index is shifted into the field and anything outside mask is dropped. For
			// example, chan12DurationBox index 3 gives 0x30 in the high nibble. With no selection
			// the index is -1, and every bit of the field is set.
			updateRegister(TPS274C65_DEV_CONF_REG1_OFFSET, 0x0F, chan12CurrentLimitBox.SelectedIndex << 0);
		}
		private void chan12DurationBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG1_OFFSET, 0xF0, chan12DurationBox.SelectedIndex << 4);
		}
		private void chan34CurrentLimitBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG2_OFFSET, 0x0F, chan34CurrentLimitBox.SelectedIndex << 0);
		}
		private void chan34DurationBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG2_OFFSET, 0xF0, chan34DurationBox.SelectedIndex << 4);
		}
		private void inrushLimitBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG3_OFFSET, 0x03, inrushLimitBox.SelectedIndex << 0);
		}
		private void ilimBehaviorBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG3_OFFSET, 0x04, ilimBehaviorBox.SelectedIndex << 2);
		}
		private void wbOnThreshBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG4_OFFSET, 0x07, wbOnThreshBox.SelectedIndex << 0);
		}
		private void wbOffCurrrentBox_SelectedIndexChanged(object sender, EventArgs e) {
			// Index 2 shifted by 3 gives 0x10, which fits inside the two-bit field 0x18.
			updateRegister(TPS274C65_DEV_CONF_REG4_OFFSET, 0x18, wbOffCurrrentBox.SelectedIndex << 3);
		}
		private void wdTimeoutDurationBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG4_OFFSET, 0x60, wdTimeoutDurationBox.SelectedIndex << 5);
		}
		private void wbBlankBox_SelectedIndexChanged(object sender, EventArgs e) {
			updateRegister(TPS274C65_DEV_CONF_REG5_OFFSET, 0x0C, wbBlankBox.SelectedIndex << 2);
		}

		/// <summary>
		/// The sources in list order are those convertRawADCValue converts: current (format 0),
		/// temperature (8) and voltage (12).
		/// </summary>
		private void senseSourceSelBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The three arrays are indexed in parallel by the list position, so their order must
			// match the list's items.
			byte[] formats = { 0, 8, 12 };
			string[] units = { "A", "C", "V" };
			curDataFormat = formats[senseSourceSelBox.SelectedIndex];
			curSenseUnit = units[senseSourceSelBox.SelectedIndex];
			// The axis title is the selected item's own text, not the unit string.
			senseChart.ChartAreas[0].AxisY.Title = (string)senseSourceSelBox.SelectedItem;
		}

		/// <summary>
		/// Shows series N for channel N; the sense thread reads while any channel is ticked.
		/// </summary>
		private void senseChannelBox_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			int channels = checkedBits(senseChannelBox, e);
			for (int i = 0; i < senseChart.Series.Count; i++)
			{
				// Series i is shown only when bit i is set, so the series order must match the
				// list's channel order.
				senseChart.Series[i].Enabled = (channels & (1 << i)) != 0;
			}
			// Unticking the last channel stops the sense thread reading.
			isCurrentSenseEnabled = channels != 0;
		}

		/// <summary>
		/// One byte from a hex string, as hex2bin reads it; an odd digit count gets a leading 0.
		/// </summary>
		private unsafe byte parseHexByte(string hex)
		{
			// For example, "A" becomes "0A", so two digits make one byte.
			if (hex.Length % 2 != 0)
				hex = "0" + hex;
			// hex2bin is given a zero-terminated string of sbyte characters, so one extra slot
			// holds the terminator.
			sbyte* src = stackalloc sbyte[hex.Length + 1];
			byte* target = stackalloc byte[hex.Length / 2];
			for (int i = 0; i < hex.Length; i++)
				src[i] = (sbyte)hex[i];
			src[hex.Length] = 0;
			hex2bin(src, target);
			// Returns the last byte written to target, which for two digits is target[0].
			return target[hex.Length / 2 - 1];
		}

		/// <summary>
		/// Runs "WRITE REG VALUE" or "READ REG" (hex) on the selected chip; a read's reply is shown
		/// by handleRawReadResponse.
		/// </summary>
		private unsafe void sendCommandButton_Click(object sender, EventArgs e)
		{
			// The text is trimmed, uppercased and split on spaces with empty entries dropped, so
			// "write 10   ff" is read as WRITE, 10, FF.
			string[] words = commandBox.Text.Trim().ToUpperInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			byte address = getCurrentCondorConfig().getDeviceAddress();
			// The command is logged as typed, before it is checked, so unknown commands are logged
			// as well.
			commandLogBox.AppendText("> " + commandBox.Text + Environment.NewLine);

			if (words.Length == 3 && words[0] == "WRITE")
			{
				// The register and value words are both parsed as hex, so "WRITE 10 FF" writes
				// 0xFF to register 0x10 of the selected chip.
				writeRegister(address, parseHexByte(words[1]), parseHexByte(words[2]));
			}
			else if (words.Length == 2 && words[0] == "READ")
			{
				// The read request is sent before the receive is queued.
				HSSCommand readCommand = new HSSCommand(2, address, parseHexByte(words[1]), 0);
				commManager.sendPacketData(readCommand.getBuffer(), readCommand.getBufferLen());

				sHSSReceiveTransaction recvCommand = new sHSSReceiveTransaction();
				recvCommand.addr = address;
				// A 128-byte unmanaged buffer receives the reply; receiveSize 4 matches the
				// four-byte reply that handleRawReadResponse reads.
				recvCommand.recData = (byte*)Marshal.AllocHGlobal(128).ToPointer();
				recvCommand.reportID = HSSCommunicationManager.HSS_RAWREAD_ID;
				recvCommand.receiveSize = 4;
				commManager.getPacketData(recvCommand);
			}
			else
			{
				commandLogBox.AppendText("Unknown command. Use WRITE <REG_NUM_HEX> <VALUE HEX> or READ <REG_NUM_HEX>." + Environment.NewLine);
			}
			// The box is cleared after every command, whether it was accepted or not.
			commandBox.Clear();
		}

		/// <summary>
		/// A raw read reply, [59][address][register][value], shown in the console log.
		/// </summary>
		private unsafe void handleRawReadResponse(sHSSReceiveTransaction cmd)
		{
			// The reply can arrive off the UI thread; Invoke runs this method again on the UI
			// thread and waits for it to finish.
			if (this.commandLogBox.InvokeRequired) {
				UpdateSenseCallback d = new UpdateSenseCallback(handleRawReadResponse);
				this.Invoke(d, new object[] { cmd });
			}
			else {
				// Only bytes 2 and 3 are shown, as two-digit hex.
				commandLogBox.AppendText(string.Format("REG 0x{0:X2} = 0x{1:X2}", cmd.recData[2], cmd.recData[3]) + Environment.NewLine);
			}
		}

		/// <summary>
		/// The board leaves the bus to take a firmware update, so the device is closed through the
		/// connection thread.
		/// </summary>
		private unsafe void enterDFUModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sent to the selected chip's address with zero register and value bytes.
			HSSCommand dfuCommand = new HSSCommand(4, getCurrentCondorConfig().getDeviceAddress(), 0, 0);
			commManager.sendPacketData(dfuCommand.getBuffer(), dfuCommand.getBufferLen());
			logMessageToWindow("Board told to enter DFU mode for a firmware update.");
			// The 0 goes onto connQueue after the command is sent, so the connection thread closes
			// the device only after this method has sent the command.
			connQueue.Enqueue(0);
		}
	}
}
