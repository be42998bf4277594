/*
 * Keeps the form's view of two chips in step with what they report over the HSS link. A query is
 * sent as an HSSCommand while a matching sHSSReceiveTransaction with an unmanaged buffer is queued
 * on commManager, and bufferReceiveEventHandler later routes each reply by report ID and device
 * address. Config replies are stored into condorConfig1 (address 2) or condorConfig2 and copied
 * into the controls, sense replies are scaled and plotted, and fault replies are stored and shown.
 * Reply handlers may run off the UI thread, so the GUI updaters re-enter themselves through
 * Invoke. The dontRunEvents flag is raised while controls are filled so their change events can
 * return early.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace tps274c65configurator
{
	public partial class ConfigurationGui : System.Windows.Forms.Form
	{
		/// <summary>
		/// Asks the selected chip for all its registers (command 3). The reply arrives as report
		/// HSS_CONFIG_ID in bufferReceiveEventHandler, which frees the 128-byte buffer allocated here.
		/// </summary>
		private unsafe void updateMainGUIFromSelection( )
		{
			// The address comes from whichever config is current, so curSelectedDevice must
			// already be set before this call, as deviceSelectorCombo_SelectedIndexChanged does.
			HSSCommand queryCommand = new HSSCommand(3, getCurrentCondorConfig().getDeviceAddress(), 0, 0);

			commManager.sendPacketData(queryCommand.getBuffer(), queryCommand.getBufferLen());
			// The transaction's addr is what bufferReceiveEventHandler later compares against 2
			// and 5 to pick the config to update.
			sHSSReceiveTransaction recvCommand = new sHSSReceiveTransaction();
			recvCommand.addr = getCurrentCondorConfig().getDeviceAddress();
			// The buffer stays allocated after this method returns and is owned by the pending
			// transaction until the handler releases it.
			recvCommand.recData = (byte*)Marshal.AllocHGlobal(128).ToPointer();
			recvCommand.reportID = HSSCommunicationManager.HSS_CONFIG_ID;
			recvCommand.receiveSize = 20;
			commManager.getPacketData(recvCommand);

		}

		/// <summary>
		/// Combo index 0 maps to chip address 2, and any other index maps to address 5; these are
		/// the same two addresses the receive handler dispatches on.
		/// </summary>
		private void deviceSelectorCombo_SelectedIndexChanged(object sender, EventArgs e) {
			if (deviceSelectorCombo.SelectedIndex == 0)
				curSelectedDevice = 2;
			else
				curSelectedDevice = 5;

			// Selecting a device immediately re-reads its registers, so the controls show that
			// chip's state once the reply comes back.
			updateMainGUIFromSelection();
		}

		/// <summary>
		/// Central reply dispatcher for queued transactions. Its fault and config branches read
		/// their payload from recData + 2, while updateCurrentSenseGUI reads channel bytes starting
		/// at recData + 1.
		/// </summary>
		private unsafe void bufferReceiveEventHandler ( sHSSReceiveTransaction cmd )
		{

			byte* recData = cmd.recData;

			// A null buffer means there is nothing to parse or free, so the whole reply is
			// ignored.
			if ( recData != null )
			{
				switch ( cmd.reportID )
				{
				case HSSCommunicationManager.HSS_RAWREAD_ID:
					handleRawReadResponse ( cmd );

					break;
				case HSSCommunicationManager.HSS_FAULT_ID:
					if ( cmd.addr == 2 )
					{
						// The stored fault status is refreshed for both chips, but the fault view
						// is redrawn only when the reply's chip is the one currently selected.
						condorConfig1.setFaultStatus ( recData + 2 );
						if ( curSelectedDevice == 2 )
							updateFaultGuiFromConfig ( condorConfig1 );
					}
					else if ( cmd.addr == 5 )
					{
						condorConfig2.setFaultStatus ( recData + 2 );
						if ( curSelectedDevice == 5 )
							updateFaultGuiFromConfig ( condorConfig2 );
					}
					break;
				case HSSCommunicationManager.HSS_SENSE_ID:
					updateCurrentSenseGUI ( cmd );
					break;
				// In this branch any address other than 2 is written into condorConfig2, unlike
				// the fault branch, which checks for 5 explicitly.
				case HSSCommunicationManager.HSS_CONFIG_ID:
					if ( cmd.addr == 2 )
						condorConfig1.updateFromBuffer ( recData + 2 );
					else
						condorConfig2.updateFromBuffer ( recData + 2 );

					// The config is always stored, but the controls are refilled only for the
					// selected chip; passing true suppresses control events while they are filled.
					if ( cmd.addr == curSelectedDevice )
						updateGuiFromConfig ( true );
					break;
				default:
					return;
				}
				// The buffer is released here, after the branch has finished with it, so handlers
				// must not keep recData pointers beyond their own call.
				Marshal.FreeHGlobal ( new IntPtr ( cmd.recData ) );
			}
		}

		/// <summary>
		/// Decodes each register of the current config into check states, list indexes and Enabled
		/// flags. Each bit test maps one register bit to one control, and several groups are
		/// inverted: a set bit unchecks the box.
		/// </summary>
		private void updateGuiFromConfig ( [MarshalAs( UnmanagedType.U1 )] bool updateDevice)
		{
			// When called from a receive thread, the same method is re-run on the UI thread with
			// the same argument and the worker call does nothing more.
			if ( this.chanEnableBoxGroup.InvokeRequired ) {
				UpdateConfigCallback d = new UpdateConfigCallback(updateGuiFromConfig);
				this.Invoke(d, new object[] { updateDevice });
			}
			else {
				byte temp;
				// The previous flag is saved and put back at the end, so nested or repeated calls
				// don't leave events permanently suppressed or enabled.
				bool lastDontRun = dontRunEvents;
				dontRunEvents = updateDevice;

				CondorConfiguration curConfig = getCurrentCondorConfig();

				//channel enable
				temp = curConfig.getEnable ( );
				for ( int i = 0; i < chanEnableBoxGroup.Items.Count; i++ )
				{
					// Checklist item i follows bit i of the enable register; for example, enable
					// 0x05 checks items 0 and 2 and unchecks the rest.
					if ( ( ( 1 << i ) & temp ) != 0 )
						chanEnableBoxGroup.SetItemCheckState ( i, CheckState.Checked );
					else
						chanEnableBoxGroup.SetItemCheckState ( i, CheckState.Unchecked );
					chanEnableBoxGroup.SetSelected ( i, false );
				}
				//led stuff
				temp = (byte)( curConfig.getLED1() << 4 );
				// LED1 fills the high nibble and LED2 the low one, so items 0–3 follow LED2 bits
				// and items 4–7 follow LED1 bits; LED1 = 0x3, LED2 = 0x1 gives 0x31, checking
				// items 0, 4 and 5.
				temp |= (byte)( curConfig.getLED2() & 0xF );
				for ( int i = 0; i < ledToggleBoxGroup.Items.Count; i++ )
				{
					if ( ( ( 1 << i ) & temp ) != 0 )
						ledToggleBoxGroup.SetItemCheckState ( i, CheckState.Checked );
					else
						ledToggleBoxGroup.SetItemCheckState ( i, CheckState.Unchecked );
					ledToggleBoxGroup.SetSelected ( i, false );
				}

				//check "All" options if needed
				if ( chanEnableBoxGroup.CheckedItems.Count == chanEnableBoxGroup.Items.Count )
					toggleAllChannelsBox.CheckState = CheckState.Checked;
				else
					toggleAllChannelsBox.CheckState = CheckState.Unchecked;
				if ( ledToggleBoxGroup.CheckedItems.Count == ledToggleBoxGroup.Items.Count )
					toggleAllLEDChannelsBox.CheckState = CheckState.Checked;
				else
					toggleAllLEDChannelsBox.CheckState = CheckState.Unchecked;

				//config1
				temp = (byte)( curConfig.getConfig1() & 0xF );
				// Config1's low nibble is the channel 1/2 current limit index and its high nibble
				// the duration index; 0x52 selects limit index 2 and duration index 5. Both values
				// must exist in their combo boxes, or setting SelectedIndex throws.
				chan12CurrentLimitBox.SelectedIndex = temp;
				temp = (byte)( curConfig.getConfig1() >> 4 );
				chan12DurationBox.SelectedIndex = temp;
				//config2
				temp = (byte)( curConfig.getConfig2() & 0xF );
				chan34CurrentLimitBox.SelectedIndex = temp;
				temp = (byte)( curConfig.getConfig2() >> 4 );
				chan34DurationBox.SelectedIndex = temp;
				//config3
				if ( ( curConfig.getConfig3() & 0x40 ) != 0 )//sep ilim
				{
					separateIlimBox.CheckState = CheckState.Checked;
					// Bit 6 of config3 drives the separate current-limit box and the channel 3/4
					// limit controls, but their Enabled state is reassigned again in the
					// all-channels-off block below.
					chan34CurrentLimitBox.Enabled = true;
					chan34DurationBox.Enabled = true;
				}
				else
				{
					separateIlimBox.CheckState = CheckState.Unchecked;
					chan34CurrentLimitBox.Enabled = false;
					chan34DurationBox.Enabled = false;
				}
				// Bits 0–1 of config3 give an inrush index of 0–3, and bit 2 selects item 1 or 0
				// of the current-limit behaviour box.
				temp = (byte)( curConfig.getConfig3() & 3 );
				inrushLimitBox.SelectedIndex = temp;

				if ( ( curConfig.getConfig3() & 0x4 ) != 0 )
				{
					ilimBehaviorBox.SelectedIndex = 1;
				}
				else
				{
					ilimBehaviorBox.SelectedIndex = 0;
				}

				if ( ( curConfig.getConfig3() & 0x80 ) != 0 )
				{
					// Bit 7 is inverted: when it is set the rcb box is unchecked and the four rc
					// boxes are disabled.
					rcbCheckBox.CheckState = CheckState.Unchecked;
					rc1Box.Enabled = rc2Box.Enabled = rc3Box.Enabled = rc4Box.Enabled = false;
				}
				else
				{
					rcbCheckBox.CheckState = CheckState.Checked;
					rc1Box.Enabled = rc2Box.Enabled = rc3Box.Enabled = rc4Box.Enabled = true;
				}

				if ( ( curConfig.getConfig3() & 0x8 ) != 0 )
					parallel12CheckBox.CheckState = CheckState.Checked;
				else
					parallel12CheckBox.CheckState = CheckState.Unchecked;
				if ( ( curConfig.getConfig3() & 0x10 ) != 0 )
					parallel34CheckBox.CheckState = CheckState.Checked;
				else
					parallel34CheckBox.CheckState = CheckState.Unchecked;

				if ( ( curConfig.getConfig3() & 0x20 ) != 0 )
				{
					// Bit 5 chooses between the two radio buttons; each branch sets both of them
					// explicitly, so exactly one ends up checked.
					greater800mABox.Checked = true;
					less800mABox.Checked = false;
				}
				else
				{
					greater800mABox.Checked = false;
					less800mABox.Checked = true;
				}

				//config4
				temp = (byte)( ( curConfig.getConfig4() & 0x18 ) >> 3 );
				// Config4 holds three fields: bits 3–4 shifted down by 3, bits 0–2, and bits 5–6
				// shifted down by 5. For example, 0xEB yields indexes 1, 3 and 3, and bit 7 checks
				// the watchdog enable box.
				wbOffCurrrentBox.SelectedIndex = temp;
				temp = (byte)( curConfig.getConfig4() & 7 );
				wbOnThreshBox.SelectedIndex = temp;
				temp = (byte)( ( curConfig.getConfig4() & 0x60 ) >> 5 );
				wdTimeoutDurationBox.SelectedIndex = temp;
				if ( ( curConfig.getConfig4() & 0x80 ) != 0 )
					wdEnableBox.CheckState = CheckState.Checked;
				else
					wdEnableBox.CheckState = CheckState.Unchecked;
				//config5
				if ( ( curConfig.getConfig5() & 0x1 ) != 0 )
					latchDisableBox.CheckState = CheckState.Unchecked;
				else
					latchDisableBox.CheckState = CheckState.Checked;

				// In config5, bit 0 (above) is inverted for the latch-disable box. Bit 1 checks
				// fsKeepBox and disables the four keep-state boxes. Bits 2–3 give the blanking
				// index, bit 4 picks retry over latch, and bit 5 checks adcEnableBox.
				if ( ( curConfig.getConfig5 ( ) & 0x2 ) != 0 )
				{
					fsKeepBox.CheckState = CheckState.Checked;
					keepStateBox1.Enabled = keepStateBox2.Enabled = keepStateBox3.Enabled = keepStateBox4.Enabled = false;
				}
				else
				{
					fsKeepBox.CheckState = CheckState.Unchecked;
					keepStateBox1.Enabled = keepStateBox2.Enabled = keepStateBox3.Enabled = keepStateBox4.Enabled = true;
				}
				temp = (byte)( ( curConfig.getConfig5 ( ) & 0xC ) >> 2 );
				wbBlankBox.SelectedIndex = temp;
				if ( ( curConfig.getConfig5 ( ) & 0x10 ) != 0 )
				{
					latchRadioButton.Checked = false;
					retryRadioButton.Checked = true;
				}
				else
				{
					latchRadioButton.Checked = true;
					retryRadioButton.Checked = false;
				}
				if ( ( curConfig.getConfig5 ( ) & 0x20 ) != 0 )
					adcEnableBox.CheckState = CheckState.Checked;
				else
					adcEnableBox.CheckState = CheckState.Unchecked;
				//config6
				if ( ( curConfig.getConfig6() & 0x1 ) != 0 )
					rc1Box.CheckState = CheckState.Checked;
				else
					rc1Box.CheckState = CheckState.Unchecked;
				// Bits 0–3 of config6 check rc1Box through rc4Box directly, without inversion.
				if ( ( curConfig.getConfig6() & 0x2 ) != 0 )
					rc2Box.CheckState = CheckState.Checked;
				else
					rc2Box.CheckState = CheckState.Unchecked;
				if ( ( curConfig.getConfig6() & 0x4 ) != 0 )
					rc3Box.CheckState = CheckState.Checked;
				else
					rc3Box.CheckState = CheckState.Unchecked;
				if ( ( curConfig.getConfig6() & 0x8 ) != 0 )
					rc4Box.CheckState = CheckState.Checked;
				else
					rc4Box.CheckState = CheckState.Unchecked;

				//faultmask
				temp = curConfig.getFaultMask();
				// Each of the eight fault-mask bits, 0x01 through 0x80, maps directly onto one
				// mask box.
				if ( ( temp & 0x1 ) != 0 )
					uvloMaskBox.CheckState = CheckState.Checked;
				else
					uvloMaskBox.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x2 ) != 0 )
					wbOnMaskBox.CheckState = CheckState.Checked;
				else
					wbOnMaskBox.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x4 ) != 0 )
					wbOffMaskBox.CheckState = CheckState.Checked;
				else
					wbOffMaskBox.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x8 ) != 0 )
					vsShortMaskBox.CheckState = CheckState.Checked;
				else
					vsShortMaskBox.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x10 ) != 0 )
					rcbMaskBox.CheckState = CheckState.Checked;
				else
					rcbMaskBox.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x20 ) != 0 )
					ilimMaskBox.CheckState = CheckState.Checked;
				else
					ilimMaskBox.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x40 ) != 0 )
					wdErrorMaskBox.CheckState = CheckState.Checked;
				else
					wdErrorMaskBox.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x80 ) != 0 )
					spiMaskBox.CheckState = CheckState.Checked;
				else
					spiMaskBox.CheckState = CheckState.Unchecked;

				//wire break off
				temp = curConfig.getWireBreakOff();
				// The wire-break-off, wire-break-on and VS-short registers each use their low four
				// bits, one per channel; bit 0 corresponds to channel 1.
				if ( ( temp & 0x1 ) != 0 )
					wbOffCh1.CheckState = CheckState.Checked;
				else
					wbOffCh1.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x2 ) != 0 )
					wbOffCh2.CheckState = CheckState.Checked;
				else
					wbOffCh2.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x4 ) != 0 )
					wbOffCh3.CheckState = CheckState.Checked;
				else
					wbOffCh3.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x8 ) != 0 )
					wbOffCh4.CheckState = CheckState.Checked;
				else
					wbOffCh4.CheckState = CheckState.Unchecked;
				//wire break on
				temp = curConfig.getWireBreakOn();
				if ( ( temp & 0x1 ) != 0 )
					wbOnCh1.CheckState = CheckState.Checked;
				else
					wbOnCh1.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x2 ) != 0 )
					wbOnCh2.CheckState = CheckState.Checked;
				else
					wbOnCh2.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x4 ) != 0 )
					wbOnCh3.CheckState = CheckState.Checked;
				else
					wbOnCh3.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x8 ) != 0 )
					wbOnCh4.CheckState = CheckState.Checked;
				else
					wbOnCh4.CheckState = CheckState.Unchecked;
				//sht vs
				temp = curConfig.getVSShort();
				if ( ( temp & 0x1 ) != 0 )
					shtVsCh1.CheckState = CheckState.Checked;
				else
					shtVsCh1.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x2 ) != 0 )
					shtVsCh2.CheckState = CheckState.Checked;
				else
					shtVsCh2.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x4 ) != 0 )
					shtVsCh3.CheckState = CheckState.Checked;
				else
					shtVsCh3.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x8 ) != 0 )
					shtVsCh4.CheckState = CheckState.Checked;
				else
					shtVsCh4.CheckState = CheckState.Unchecked;

				//adc control
				temp = curConfig.getADCConf();
				// The ADC control bits are inverted: a set bit unchecks its enable box, so a value
				// of 0 checks all four boxes.
				if ( ( temp & 1 ) != 0 )
					adcInVoltageEnableBox.CheckState = CheckState.Unchecked;
				else
					adcInVoltageEnableBox.CheckState = CheckState.Checked;
				if ( ( temp & 2 ) != 0 )
					adcCurEnableBox.CheckState = CheckState.Unchecked;
				else
					adcCurEnableBox.CheckState = CheckState.Checked;
				if ( ( temp & 4 ) != 0 )
					adcOutVoltageEnableBox.CheckState = CheckState.Unchecked;
				else
					adcOutVoltageEnableBox.CheckState = CheckState.Checked;
				if ( ( temp & 8 ) != 0 )
					adcTempEanableBox.CheckState = CheckState.Unchecked;
				else
					adcTempEanableBox.CheckState = CheckState.Checked;


				//VSNS conf
				temp = curConfig.getVSNSConf();
				// The VSNS, ISNS and TSNS registers follow the same inverted pattern for channels
				// 1–4: a set bit unchecks the matching box.
				if ( ( temp & 1 ) != 0 )
					voutDisBox1.CheckState = CheckState.Unchecked;
				else
					voutDisBox1.CheckState = CheckState.Checked;
				if ( ( temp & 2 ) != 0 )
					voutDisBox2.CheckState = CheckState.Unchecked;
				else
					voutDisBox2.CheckState = CheckState.Checked;
				if ( ( temp & 4 ) != 0 )
					voutDisBox3.CheckState = CheckState.Unchecked;
				else
					voutDisBox3.CheckState = CheckState.Checked;
				if ( ( temp & 8 ) != 0 )
					voutDisBox4.CheckState = CheckState.Unchecked;
				else
					voutDisBox4.CheckState = CheckState.Checked;

				//ISNS conf
				temp = curConfig.getISNSConf();
				if ( ( temp & 1 ) != 0 )
					curDisBox1.CheckState = CheckState.Unchecked;
				else
					curDisBox1.CheckState = CheckState.Checked;
				if ( ( temp & 2 ) != 0 )
					curDisBox2.CheckState = CheckState.Unchecked;
				else
					curDisBox2.CheckState = CheckState.Checked;
				if ( ( temp & 4 ) != 0 )
					curDisBox3.CheckState = CheckState.Unchecked;
				else
					curDisBox3.CheckState = CheckState.Checked;
				if ( ( temp & 8 ) != 0 )
					curDisBox4.CheckState = CheckState.Unchecked;
				else
					curDisBox4.CheckState = CheckState.Checked;

				//TSNS conf
				temp = curConfig.getTSNSConf();
				if ( ( temp & 1 ) != 0 )
					tsnsDisBox1.CheckState = CheckState.Unchecked;
				else
					tsnsDisBox1.CheckState = CheckState.Checked;
				if ( ( temp & 2 ) != 0 )
					tsnsDisBox2.CheckState = CheckState.Unchecked;
				else
					tsnsDisBox2.CheckState = CheckState.Checked;
				if ( ( temp & 4 ) != 0 )
					tsnsDisBox3.CheckState = CheckState.Unchecked;
				else
					tsnsDisBox3.CheckState = CheckState.Checked;
				if ( ( temp & 8 ) != 0 )
					tsnsDisBox4.CheckState = CheckState.Unchecked;
				else
					tsnsDisBox4.CheckState = CheckState.Checked;

				//watchdog fault channels
				temp = curConfig.getWDFaultChannels();
				// Bits 0–3 check keep-state boxes 1–4. Their Enabled state comes only from config5
				// bit 1 above, because the block below does not touch them.
				if ( ( temp & 0x1 ) != 0 )
					keepStateBox1.CheckState = CheckState.Checked;
				else
					keepStateBox1.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x2 ) != 0 )
					keepStateBox2.CheckState = CheckState.Checked;
				else
					keepStateBox2.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x4 ) != 0 )
					keepStateBox3.CheckState = CheckState.Checked;
				else
					keepStateBox3.CheckState = CheckState.Unchecked;
				if ( ( temp & 0x8 ) != 0 )
					keepStateBox4.CheckState = CheckState.Checked;
				else
					keepStateBox4.CheckState = CheckState.Unchecked;

				//
				//disable things which require conditions
				//
				bool allChannelsOff = ( curConfig.getEnable() & 0xF ) == 0;
				// These Enabled flags are set last, so they take the place of the earlier settings
				// for the channel 3/4 limit and rc boxes. With enable 0x00 every control listed is
				// enabled; with any of the low four enable bits set, they are all disabled.
				inrushLimitBox.Enabled = allChannelsOff;
				ilimBehaviorBox.Enabled = allChannelsOff;
				parallel12CheckBox.Enabled = allChannelsOff;
				parallel34CheckBox.Enabled = allChannelsOff;
				less800mABox.Enabled = allChannelsOff;
				greater800mABox.Enabled = allChannelsOff;
				separateIlimBox.Enabled = allChannelsOff;
				rcbCheckBox.Enabled = allChannelsOff;
				chan12CurrentLimitBox.Enabled = allChannelsOff;
				chan12DurationBox.Enabled = allChannelsOff;
				chan34CurrentLimitBox.Enabled = allChannelsOff;
				chan34DurationBox.Enabled = allChannelsOff;
				rc1Box.Enabled = allChannelsOff;
				rc2Box.Enabled = allChannelsOff;
				rc3Box.Enabled = allChannelsOff;
				rc4Box.Enabled = allChannelsOff;
				loadConfigMenuItem.Enabled = allChannelsOff;

				// Restoring the flag from before this call re-enables event handling only if it
				// was enabled on entry.
				dontRunEvents = lastDontRun;
			}
		}


		/// <summary>
		/// Scales one ADC byte and rounds it up to two decimals. Format 0: raw 255 gives 255*3360 =
		/// 856800, then / 255000.0 = 3.36. Format 12: raw 170 gives 340 / 17.0 = 20. Format 8: raw
		/// 210 gives 0.
		/// </summary>
		private float convertRawADCValue(byte rawValue, byte format)
		{
			if ( format == 0 )
			{
				// rawValue * 3360 is integer arithmetic, which stays within range because the
				// largest value is 255 * 3360 = 856800; scaling by 100 and taking the ceiling
				// before dividing by 100 keeps two decimal places.
				return (float)( Math.Ceiling ( (float)( rawValue * 3360 / 255000.0 * 100 ) ) / 100.0 );
			}
			else if ( format == 8 )//temp
			{
				// The subtraction is done on ints, and dividing by a negative factor means raw
				// values below 210 give positive results and values above 210 give negative ones.
				return (float)( Math.Ceiling ( (float)( ( rawValue - 210 ) / -0.57f * 100.0 ) ) / 100.0 );
			}
			else if ( format == 12 )//vin
			{
				return (float)( Math.Ceiling ( (float)( rawValue * 2 / 17.0 * 100 ) ) / 100.0 );
			}
			else
			{
				// Any format other than 0, 8 or 12 reads as 0, which plots as a flat line.
				return 0;
			}
		}


		/// <summary>
		/// Plots four channel bytes and shows the input voltage from one sense reply.
		/// </summary>
		private unsafe void updateCurrentSenseGUI(sHSSReceiveTransaction cmd)
		{
			// Like updateGuiFromConfig, a call from a worker thread is re-run on the UI thread,
			// and only that second call touches the controls.
			if ( this.deviceSelectorCombo.InvokeRequired ) {
				UpdateSenseCallback d = new UpdateSenseCallback(updateCurrentSenseGUI);
				this.Invoke(d, new object[] { cmd });
			}
			else {
				float curAxisMax;
				int localOffset;
				// Combo index 0 reads channel bytes 0–3 after the report byte, and any other index
				// reads bytes 4–7.
				if ( this.deviceSelectorCombo.SelectedIndex == 0 )
					localOffset = 0;
				else
					localOffset = 4;

				int maxSamples;
				// Unparsable text or a value below 10 is replaced by 10 in both the textbox and
				// the local value, so the sample window is never shorter than 10 points.
				if ( !int.TryParse(this.maxSamplesBox.Text, out maxSamples) || maxSamples < 10)
				{
					this.maxSamplesBox.Text = "10";
					maxSamples = 10;
				}
				// The channel data starts one byte into the buffer, and the input voltage is read
				// eight bytes past that start.
				byte* buffer = (cmd.recData + 1);
				// The starting value of 0.01 is a floor for the axis, so with all readings at zero
				// the Y maximum becomes ceil(0.011) = 1.
				curAxisMax = 0.01f;
				//channel one
				byte value = *( buffer + localOffset );
				float normalized = convertRawADCValue ( value, curDataFormat );

				// Only series that are enabled can raise the axis maximum, so hidden channels
				// don't stretch the scale.
				if ( normalized > 0.01f
					&& this.senseChart.Series[0].Enabled )
				{
					curAxisMax = normalized;
				}

				this.senseChart.Series[0].Points.Add ( normalized );


				// In format 0, readings below 1 are shown scaled by 1000 with an "m" prefix; 0.42
				// becomes "420m" followed by the current unit.
				if ( normalized < 1.0 && curDataFormat == 0 )
				{
					this.channelOneLabel.Text = (float)(normalized * 1000.0) + "m" + curSenseUnit;
				}
				else
				{
					this.channelOneLabel.Text = normalized + curSenseUnit;
				}
				// The oldest points are dropped from the front until the series holds maxSamples
				// points, so the chart scrolls.
				while ( this.senseChart.Series[0].Points.Count
					> maxSamples )
					this.senseChart.Series[0].Points.RemoveAt ( 0 );

				//second channel
				value = *( buffer + localOffset + 1 );
				normalized = convertRawADCValue ( value, curDataFormat );

				// The next three channels repeat the first channel's steps, comparing against the
				// running maximum instead of 0.01.
				if ( normalized > curAxisMax && this.senseChart.Series[1].Enabled )
				{
					curAxisMax = normalized;
				}

				this.senseChart.Series[1].Points.Add ( normalized );


				if ( normalized < 1.0 && curDataFormat == 0 )
				{
					this.channelTwoLabel.Text = (float)(normalized * 1000.0) + "m" + curSenseUnit;
				}
				else
				{
					this.channelTwoLabel.Text = normalized + curSenseUnit;
				}
				while ( this.senseChart.Series[1].Points.Count
					> maxSamples )
					this.senseChart.Series[1].Points.RemoveAt ( 0 );

				//third channel
				value = *(buffer + localOffset + 2);
				normalized = convertRawADCValue ( value, curDataFormat );

				if ( normalized > curAxisMax  && this.senseChart.Series[2].Enabled )
				{
					curAxisMax = normalized;
				}

				this.senseChart.Series[2].Points.Add ( normalized );


				if ( normalized < 1.0 && curDataFormat == 0 )
				{
					this.channelThreeLabel.Text = (float)(normalized * 1000.0) + "m" + curSenseUnit;
				}
				else
				{
					this.channelThreeLabel.Text = normalized + curSenseUnit;
				}
				while ( this.senseChart.Series[2].Points.Count
					> maxSamples )
					this.senseChart.Series[2].Points.RemoveAt ( 0 );

				//fourth channel
				value = *(buffer + localOffset + 3);
				normalized = convertRawADCValue ( value, curDataFormat );

				if ( normalized > curAxisMax && this.senseChart.Series[3].Enabled )
				{
					curAxisMax = normalized;
				}

				this.senseChart.Series[3].Points.Add ( normalized );


				if ( normalized < 1.0 && curDataFormat == 0 )
				{
					this.channelFourLabel.Text = (float)(normalized * 1000.0) + "m" + curSenseUnit;
				}
				else
				{
					this.channelFourLabel.Text = normalized + curSenseUnit;
				}
				while ( this.senseChart.Series[3].Points.Count
					> maxSamples )
					this.senseChart.Series[3].Points.RemoveAt ( 0 );


				//set range
				this.senseChart.ChartAreas[0].AxisY.Minimum = 0;
				// The maximum is padded by 10% and rounded up to a whole unit; a peak of 3.36
				// gives 3.696, which becomes 4.
				this.senseChart.ChartAreas[0].AxisY.Maximum = Math.Ceiling(curAxisMax*1.1);

				//update voltage reading
				normalized = convertRawADCValue(*(buffer + 8), 12);
				// The voltage byte is always converted with format 12, whatever curDataFormat is
				// set to.
				this.inputVoltageValueLabel.Text = normalized + "V";
			}
		}

		/// <summary>
		/// The "all" box copies its state into every channel item unless a programmatic update has
		/// raised dontRunEvents.
		/// </summary>
		private void senseChannelAll_CheckedChanged(object sender, EventArgs e) {

			if ( dontRunEvents == true )
				return;

			bool lastVal = this.senseChannelAll.Checked;
			for ( int i = 0; i < this.senseChannelBox.Items.Count; i++ )
			{
				this.senseChannelBox.SetItemChecked ( i, lastVal );
			}
		}

		private unsafe void mainTabControl_SelectedIndexChanged(object sender, EventArgs e) {
			// Opening tab 0 or 2 sends the same register query and queues the same transaction as
			// updateMainGUIFromSelection, so those tabs refresh from the chip.
			if ( mainTabControl.SelectedIndex == 0 || mainTabControl.SelectedIndex == 2 )
			{
				CondorConfiguration curConfig = getCurrentCondorConfig();
				//send read command, asking for all values
				HSSCommand queryCommand = new HSSCommand ( 3,
					curConfig.getDeviceAddress(), 0, 0 );
				commManager.sendPacketData ( queryCommand.getBuffer(), queryCommand.getBufferLen() );

				sHSSReceiveTransaction recvCommand =
					new sHSSReceiveTransaction();

				recvCommand.addr = curConfig.getDeviceAddress();
				recvCommand.recData = (byte*)Marshal.AllocHGlobal ( 128 ).ToPointer();
				recvCommand.reportID = HSSCommunicationManager.HSS_CONFIG_ID;
				recvCommand.receiveSize = 20;

				commManager.getPacketData ( recvCommand );
			}
		}

		/// <summary>
		/// Converts one hex digit in either case to 0–15, for example 'c' to 12; any other
		/// character yields 0.
		/// </summary>
		private int char2int( sbyte input )
		{
			if ( input >= '0' && input <= '9' )
				return input - '0';
			if ( input >= 'A' && input <= 'F' )
				return input - 'A' + 10;
			if ( input >= 'a' && input <= 'f' )
				return input - 'a' + 10;
			return 0;
		}

		private unsafe void hex2bin( sbyte* src, byte* target )
		{
			// Each pair of characters becomes one byte, so "1A3F" writes 0x1A then 0x3F.
			// Conversion stops at the first pair containing a NUL, so a trailing unpaired
			// character is not converted, and target must hold half the string's length.
			while ( *( src ) != 0 && *( src + 1 ) != 0 )
			{
				( *( target++ ) ) = (byte)( char2int ( *( src ) ) * 16 + char2int ( *( src + 1 ) ) );
				src += 2;
			}
		}
	}
}
