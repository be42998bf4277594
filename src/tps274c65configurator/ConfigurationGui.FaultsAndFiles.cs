/*
 * Handles the fault-status panel, manual fault polling, and saving and loading of register
 * settings for two devices held in condorConfig1 and condorConfig2. A fault-box click stores the
 * chosen fault object in the shared curFault field and draws it through handleFaultClick, and the
 * reset buttons later act on that same field, so a click must come before a reset. Saving writes a
 * magic first line, then for each device an address line and one decimal offset,value pair per
 * register from RegisterOffsets. Loading reads that layout back, routes each pair into its
 * configuration by the same offsets, then writes both configurations to the hardware and refreshes
 * the GUI. A manual update sends one status command to the addressed device and queues a receive
 * transaction for the reply.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using static tps274c65configurator.RegisterOffsets;

namespace tps274c65configurator
{
	/// <summary>
	/// Register offsets shared by the save and load code. The saver writes each one as the first
	/// number of a pair, and the loader uses the same names as switch labels, which is why they
	/// have to be const. The values run without a gap from 29 to 46, eighteen registers in all, and
	/// each device section of a saved file holds one pair for each. Changing a value here changes
	/// which setting a saved pair loads into.
	/// </summary>
	internal static class RegisterOffsets
	{
		public const byte TPS274C65_SW_CONF_REG_OFFSET = 29;
		public const byte TPS274C65_LEDn_CONF_REG_1_4_OFFSET = 30;
		public const byte TPS274C65_LEDn_CONF_REG_5_8_OFFSET = 31;
		public const byte TPS274C65_WD_CONF_REG_OFFSET = 32;
		public const byte TPS274C65_DEV_CONF_REG1_OFFSET = 33;
		public const byte TPS274C65_DEV_CONF_REG2_OFFSET = 34;
		public const byte TPS274C65_DEV_CONF_REG3_OFFSET = 35;
		public const byte TPS274C65_DEV_CONF_REG4_OFFSET = 36;
		public const byte TPS274C65_DEV_CONF_REG5_OFFSET = 37;
		public const byte TPS274C65_DEV_CONF_REG6_OFFSET = 38;
		public const byte TPS274C65_FM_CONF_REG_OFFSET = 39;
		public const byte TPS274C65_WB_OFF_CONF_REG_OFFSET = 40;
		public const byte TPS274C65_WB_ON_CONF_REG_OFFSET = 41;
		public const byte TPS274C65_VS_SHORT_OFFSET = 42;
		public const byte TPS274C65_ADC_CONF_ISNS_OFFSET = 43;
		public const byte TPS274C65_ADC_CONF_TSNS_OFFSET = 44;
		public const byte TPS274C65_ADC_CONF_VSNS_OFFSET = 45;
		public const byte TPS274C65_ADC_CONF_ADC_REG_OFFSET = 46;
	}

	public partial class ConfigurationGui : System.Windows.Forms.Form
	{
		/// <summary>
		/// These delegate types fix four callback shapes for GUI updates: one taking a flag, one
		/// taking nothing, one taking a whole configuration, and one taking a single received
		/// transaction.
		/// </summary>
		private delegate void UpdateConfigCallback(bool updateDevice);
		private delegate void UpdateConnnectionCallback();
		private delegate void UpdateFaultCallback(CondorConfiguration curConfig);
		private delegate void UpdateSenseCallback(sHSSReceiveTransaction cmd);

		/// <summary>
		/// Pressing Enter in the command box sends the command just as the send button does.
		/// </summary>
		private void commandBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Any other key falls through untouched. The KeyEventArgs is passed on as the click
			// handler's EventArgs, which works because KeyEventArgs derives from EventArgs.
			if (e.KeyCode == Keys.Enter)
			{
				sendCommandButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Each fault-box handler records the clicked fault as curFault, so the reset button acts
		/// on whatever is on display.
		/// </summary>
		private void porFaultBox_Click(object sender, System.EventArgs e) {
			// Setting curFault before drawing keeps the shared field and the labels on the same
			// fault; the reset buttons read curFault, not the labels.
			curFault = porFault;
			handleFaultClick(porFault);
		}
		private void uvFaultBox_Click(object sender, System.EventArgs e) {
			curFault = uvFault;
			handleFaultClick(uvFault);
		}
		private void uvWarnBox_Click(object sender, System.EventArgs e) {
			curFault = uvWarnFault;
			handleFaultClick(uvWarnFault);
		}

		/// <summary>
		/// This fills every fault-detail label from a single fault object, so the status, count and
		/// date shown always come from the same fault.
		/// </summary>
		private void handleFaultClick(HSSFault fault) {
			faultDescriptionLabel.Text = fault.getFaultDescription();
			faultNameLabel.Text = fault.getFaultName();
			// The status text and colour reflect isFaulted only at the moment of drawing; in the
			// handlers here the labels are redrawn only on a box click or a reset.
			if (fault.isFaulted()) {
				currentFaultLabelStatus.Text = "Faulted";
				currentFaultLabelStatus.ForeColor = Color.Red;
			}
			else {
				currentFaultLabelStatus.Text = "Not Faulted";
				currentFaultLabelStatus.ForeColor = Color.Green;
			}
			numberFaultLabel.Text = fault.getFaultCount().ToString();
			// getFaultDate returns text that goes straight into the label, with no formatting
			// here.
			dateFaultLabel.Text = fault.getFaultDate();
		}

		/// <summary>
		/// This resets only the fault on display and then redraws it, so the labels show the
		/// cleared count right away.
		/// </summary>
		private void resetStatButton_Click(object sender, System.EventArgs e) {
			curFault.resetFaultState();
			handleFaultClick(curFault);
		}


		/// <summary>
		/// The remaining handlers repeat the same two steps for one fault object each; a handler
		/// paired with the wrong object would show, and the reset button would then clear, a
		/// different fault than the box clicked.
		/// </summary>
		private void thermalFaultBox_Click(object sender, System.EventArgs e) {
			curFault = tsdFault;
			handleFaultClick(tsdFault);
		}
		private void spiFaultBox_Click(object sender, System.EventArgs e) {
			curFault = spiFault;
			handleFaultClick(spiFault);
		}
		private void wdtFaultBox_Click(object sender, System.EventArgs e) {
			curFault = wdFault;
			handleFaultClick(wdFault);
		}
		private void vddUVFaultBox_Click(object sender, System.EventArgs e) {
			curFault = vdduvloFault;
			handleFaultClick(vdduvloFault);
		}
		/// <summary>
		/// In each group of four handlers, the channel suffix of the box name matches the number of
		/// the fault object, so Ch3 always selects the object numbered 3.
		/// </summary>
		private void shtsFaultBoxCh1_Click(object sender, System.EventArgs e) {
			curFault = sht1Fault;
			handleFaultClick(sht1Fault);
		}
		private void shtsFaultBoxCh2_Click(object sender, System.EventArgs e) {
			curFault = sht2Fault;
			handleFaultClick(sht2Fault);
		}
		private void shtsFaultBoxCh3_Click(object sender, System.EventArgs e) {
			curFault = sht3Fault;
			handleFaultClick(sht3Fault);
		}
		private void shtsFaultBoxCh4_Click(object sender, System.EventArgs e) {
			curFault = sht4Fault;
			handleFaultClick(sht4Fault);
		}

		private void wbOffFaultCh1_Click(object sender, System.EventArgs e) {
			curFault = wbOff1Fault;
			handleFaultClick(wbOff1Fault);
		}
		private void wbOffFaultCh2_Click(object sender, System.EventArgs e) {
			curFault = wbOff2Fault;
			handleFaultClick(wbOff2Fault);
		}
		private void wbOffFaultCh3_Click(object sender, System.EventArgs e) {
			curFault = wbOff3Fault;
			handleFaultClick(wbOff3Fault);
		}
		private void wbOffFaultCh4_Click(object sender, System.EventArgs e) {
			curFault = wbOff4Fault;
			handleFaultClick(wbOff4Fault);
		}

		private void wbOnFaultCh1_Click(object sender, System.EventArgs e) {
			curFault = wbOn1Fault;
			handleFaultClick(wbOn1Fault);
		}
		private void wbOnFaultCh2_Click(object sender, System.EventArgs e) {
			curFault = wbOn2Fault;
			handleFaultClick(wbOn2Fault);
		}
		private void wbOnFaultCh3_Click(object sender, System.EventArgs e) {
			curFault = wbOn3Fault;
			handleFaultClick(wbOn3Fault);
		}

		private void wbOnFaultCh4_Click(object sender, System.EventArgs e) {
			curFault = wbOn4Fault;
			handleFaultClick(wbOn4Fault);
		}

		private void ilimFaultBoxCh1_Click(object sender, System.EventArgs e) {
			curFault = ilim1Fault;
			handleFaultClick(ilim1Fault);
		}
		private void ilimFaultBoxCh2_Click(object sender, System.EventArgs e) {
			curFault = ilim2Fault;
			handleFaultClick(ilim2Fault);
		}
		private void ilimFaultBoxCh3_Click(object sender, System.EventArgs e) {
			curFault = ilim3Fault;
			handleFaultClick(ilim3Fault);
		}
		private void ilimFaultBoxCh4_Click(object sender, System.EventArgs e) {
			curFault = ilim4Fault;
			handleFaultClick(ilim4Fault);
		}

		/// <summary>
		/// These per-channel handlers and the single tsdFault handler above select different
		/// objects; the box that was clicked decides which one is shown and reset.
		/// </summary>
		private void tsdFaultBoxCh1_Click(object sender, System.EventArgs e) {
			curFault = tsd1Fault;
			handleFaultClick(tsd1Fault);
		}
		private void tsdFaultBoxCh2_Click(object sender, System.EventArgs e) {
			curFault = tsd2Fault;
			handleFaultClick(tsd2Fault);
		}
		private void tsdFaultBoxCh3_Click(object sender, System.EventArgs e) {
			curFault = tsd3Fault;
			handleFaultClick(tsd3Fault);
		}
		private void tsdFaultBoxCh4_Click(object sender, System.EventArgs e) {
			curFault = tsd4Fault;
			handleFaultClick(tsd4Fault);
		}

		private void tWarnBoxCh1_Click(object sender, System.EventArgs e) {
			curFault = tw1Fault;
			handleFaultClick(tw1Fault);
		}
		private void tWarnBoxCh2_Click(object sender, System.EventArgs e) {
			curFault = tw2Fault;
			handleFaultClick(tw2Fault);
		}
		private void tWarnBoxCh3_Click(object sender, System.EventArgs e) {
			curFault = tw3Fault;
			handleFaultClick(tw3Fault);
		}

		private void tWarnBoxCh4_Click(object sender, System.EventArgs e) {
			curFault = tw4Fault;
			handleFaultClick(tw4Fault);
		}

		/// <summary>
		/// As elsewhere, curFault changes on every click, so after a click here the reset button
		/// clears this channel's object and no other.
		/// </summary>
		private void rvsrBoxCh1_Click(object sender, System.EventArgs e) {
			curFault = rvsr1Fault;
			handleFaultClick(rvsr1Fault);
		}
		private void rvsrBoxCh2_Click(object sender, System.EventArgs e) {
			curFault = rvsr2Fault;
			handleFaultClick(rvsr2Fault);
		}
		private void rvsrBoxCh3_Click(object sender, System.EventArgs e) {
			curFault = rvsr3Fault;
			handleFaultClick(rvsr3Fault);
		}
		private void rvsrBoxCh4_Click(object sender, System.EventArgs e) {
			curFault = rvsr4Fault;
			handleFaultClick(rvsr4Fault);
		}


		/// <summary>
		/// Every fault object is cleared, and then the selected one is redrawn so the open detail
		/// view is current.
		/// </summary>
		private void clearAllStatsButton_Click(object sender, System.EventArgs e) {
			// Each call resets only its own object, so their order doesn't matter, but the list
			// has to name every fault object by hand: one left out keeps its state and count after
			// Clear All.
			porFault.resetFaultState();
			uvFault.resetFaultState();
			uvWarnFault.resetFaultState();
			tsdFault.resetFaultState();
			spiFault.resetFaultState();
			wdFault.resetFaultState();
			vdduvloFault.resetFaultState();
			sht1Fault.resetFaultState();
			sht2Fault.resetFaultState();
			sht3Fault.resetFaultState();
			sht4Fault.resetFaultState();
			wbOff1Fault.resetFaultState();
			wbOff2Fault.resetFaultState();
			wbOff3Fault.resetFaultState();
			wbOff4Fault.resetFaultState();
			wbOn1Fault.resetFaultState();
			wbOn2Fault.resetFaultState();
			wbOn3Fault.resetFaultState();
			wbOn4Fault.resetFaultState();
			ilim1Fault.resetFaultState();
			ilim2Fault.resetFaultState();
			ilim3Fault.resetFaultState();
			ilim4Fault.resetFaultState();
			tsd1Fault.resetFaultState();
			tsd2Fault.resetFaultState();
			tsd3Fault.resetFaultState();
			tsd4Fault.resetFaultState();
			tw1Fault.resetFaultState();
			tw2Fault.resetFaultState();
			tw3Fault.resetFaultState();
			tw4Fault.resetFaultState();
			rvsr1Fault.resetFaultState();
			rvsr2Fault.resetFaultState();
			rvsr3Fault.resetFaultState();
			rvsr4Fault.resetFaultState();

			// This assumes curFault was set by an earlier fault-box click.
			handleFaultClick(curFault);
		}

		/// <summary>
		/// Entry 0 turns manual updates off and disables the button; every other entry turns them
		/// on.
		/// </summary>
		private void faultUpdateStatus_SelectedIndexChanged(object sender, System.EventArgs e) {
			// A SelectedIndex of -1, when nothing is selected, also takes the else branch and
			// enables manual updates.
			if (faultUpdateStatus.SelectedIndex == 0)
			{
				manualUpdateEnabled = false;
				manualUpdateButton.Enabled = false;
			}
			else {
				manualUpdateEnabled = true;
				manualUpdateButton.Enabled = true;
			}
		}

		/// <summary>
		/// Sends command 0x05 to one device and then registers a receive transaction for its reply;
		/// in both branches the send comes before the read request. The method is unsafe only
		/// because the transaction holds a raw byte pointer.
		/// </summary>
		private unsafe void manualUpdateButton_Click(object sender, System.EventArgs e) {
			HSSCommand cmd;
			// The status request goes to whichever device the current configuration is addressed
			// to. Any address other than UNIT_1_ADDR is treated as the second unit.
			if (getCurrentCondorConfig().getDeviceAddress() == UNIT_1_ADDR) {
				cmd = new HSSCommand(0x05, UNIT_1_ADDR, 0, 0);

				commManager.sendPacketData(cmd.getBuffer(), cmd.getBufferLen());

				sHSSReceiveTransaction txn = new sHSSReceiveTransaction();
				txn.addr = UNIT_1_ADDR;
				// AllocHGlobal returns unmanaged memory that the garbage collector doesn't track,
				// and this method never frees it; the pointer is handed over inside txn.
				txn.recData = (byte*)System.Runtime.InteropServices.Marshal.AllocHGlobal(128).ToPointer();

				// The reply is read as report HSS_FAULT_ID with 12 bytes expected, into a 128-byte buffer.
				txn.reportID = HSSCommunicationManager.HSS_FAULT_ID;
				txn.receiveSize = 12;

				commManager.getPacketData(txn);
			}
			else {
				// This branch is the same as the first except for the address written into the
				// command and the transaction.
				cmd = new HSSCommand(0x05, UNIT_2_ADDR, 0, 0);

				commManager.sendPacketData(cmd.getBuffer(), cmd.getBufferLen());

				sHSSReceiveTransaction txn = new sHSSReceiveTransaction();
				txn.addr = UNIT_2_ADDR;
				txn.recData = (byte*)System.Runtime.InteropServices.Marshal.AllocHGlobal(128).ToPointer();

				txn.reportID = HSSCommunicationManager.HSS_FAULT_ID;
				txn.receiveSize = 12;

				commManager.getPacketData(txn);
			}
		}

		/// <summary>
		/// Writes both devices in a fixed order, condorConfig1 then condorConfig2, with the same
		/// eighteen registers in the same order for each; the loader relies on that split between
		/// sections but not on the order of pairs inside a section.
		/// </summary>
		private void saveMenuItem_Click(object sender, System.EventArgs e) { 
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "txt files (*.txt)|*.txt";
			// A filter string with a single entry gives only index 1, so index 2 here has no
			// matching filter.
			dialog.FilterIndex = 2;
			dialog.RestoreDirectory = true;

			// Cancelling the dialog writes nothing and shows no message.
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK){

				// The writer is closed only on the normal path, so an exception while writing
				// leaves the file handle open.
				System.IO.StreamWriter file = new System.IO.StreamWriter(dialog.FileName);

				// The first line must match magicFileWord exactly, because
				// loadConfigMenuItem_Click rejects any file whose first line differs.
				file.WriteLine(magicFileWord);

				// Each device section is an address line followed by comment and "offset,value"
				// pairs. The loader splits the sections on the second address, and it has to read
				// exactly "5".
				file.WriteLine("/* Device Address #1 (0x02) */");
				// WriteLine writes the address in its ToString form, which is the text the loader
				// compares against UNIT_1_ADDR.ToString(), so if condorConfig1 holds any other
				// address the saved file is refused with a parse error.
				file.WriteLine(condorConfig1.getDeviceAddress());

				file.WriteLine("/* TPS274C65_SW_STATE */");
				// Offsets and values are written in decimal, so a line such as "29,3" is read back
				// with int.Parse.
				file.WriteLine("{0},{1}", TPS274C65_SW_CONF_REG_OFFSET, condorConfig1.getEnable());
				file.WriteLine("/* TPS274C65_LED1_4_CTL */");
				file.WriteLine("{0},{1}", TPS274C65_LEDn_CONF_REG_1_4_OFFSET, condorConfig1.getLED1());
				file.WriteLine("/* TPS274C65_LED_5_8_CTL */");
				file.WriteLine("{0},{1}", TPS274C65_LEDn_CONF_REG_5_8_OFFSET, condorConfig1.getLED2());
				file.WriteLine("/* TPS274C65_FS_SW_STATE */");
				file.WriteLine("{0},{1}", TPS274C65_WD_CONF_REG_OFFSET, condorConfig1.getWDFaultChannels());
				file.WriteLine("/* TPS274C65_DEV_CONFIG1 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG1_OFFSET, condorConfig1.getConfig1());
				file.WriteLine("/* TPS274C65_DEV_CONFIG2 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG2_OFFSET, condorConfig1.getConfig2());
				file.WriteLine("/* TPS274C65_DEV_CONFIG3 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG3_OFFSET, condorConfig1.getConfig3());
				file.WriteLine("/* TPS274C65_DEV_CONFIG4 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG4_OFFSET, condorConfig1.getConfig4());
				file.WriteLine("/* TPS274C65_DEV_CONFIG5 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG5_OFFSET, condorConfig1.getConfig5());
				file.WriteLine("/* TPS274C65_DEV_CONFIG6 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG6_OFFSET, condorConfig1.getConfig6());
				file.WriteLine("/* TPS274C65_FAULT_MASK */");
				file.WriteLine("{0},{1}", TPS274C65_FM_CONF_REG_OFFSET, condorConfig1.getFaultMask());
				file.WriteLine("/* TPS274C65_EN_WB_OFF */");
				file.WriteLine("{0},{1}", TPS274C65_WB_OFF_CONF_REG_OFFSET, condorConfig1.getWireBreakOff());
				file.WriteLine("/* TPS274C65_EN_WB_ON */");
				file.WriteLine("{0},{1}", TPS274C65_WB_ON_CONF_REG_OFFSET, condorConfig1.getWireBreakOn());
				file.WriteLine("/* TPS274C65_EN_SHRT_VS */");
				file.WriteLine("{0},{1}", TPS274C65_VS_SHORT_OFFSET, condorConfig1.getVSShort());
				file.WriteLine("/* TPS274C65_ADC_ISNS_DIS */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_ISNS_OFFSET, condorConfig1.getISNSConf());
				file.WriteLine("/* TPS274C65_ADC_TSNS_DIS */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_TSNS_OFFSET, condorConfig1.getTSNSConf());
				file.WriteLine("/* TPS274C65_ADC_VSNS_DIS */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_VSNS_OFFSET, condorConfig1.getVSNSConf());
				file.WriteLine("/* TPS274C65_ADC_CONFIG1 */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_ADC_REG_OFFSET, condorConfig1.getADCConf());

				// The first loader loop skips this label line, and the address line that follows
				// is what ends that loop.
				file.WriteLine("/* Device Address #2 (0x05) */");
				file.WriteLine(condorConfig2.getDeviceAddress());

				file.WriteLine("/* TPS274C65_SW_STATE */");
				file.WriteLine("{0},{1}", TPS274C65_SW_CONF_REG_OFFSET, condorConfig2.getEnable());
				file.WriteLine("/* TPS274C65_LED1_4_CTL */");
				file.WriteLine("{0},{1}", TPS274C65_LEDn_CONF_REG_1_4_OFFSET, condorConfig2.getLED1());
				file.WriteLine("/* TPS274C65_LED_5_8_CTL */");
				file.WriteLine("{0},{1}", TPS274C65_LEDn_CONF_REG_5_8_OFFSET, condorConfig2.getLED2());
				file.WriteLine("/* TPS274C65_FS_SW_STATE */");
				file.WriteLine("{0},{1}", TPS274C65_WD_CONF_REG_OFFSET, condorConfig2.getWDFaultChannels());
				file.WriteLine("/* TPS274C65_DEV_CONFIG1 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG1_OFFSET, condorConfig2.getConfig1());
				file.WriteLine("/* TPS274C65_DEV_CONFIG2 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG2_OFFSET, condorConfig2.getConfig2());
				file.WriteLine("/* TPS274C65_DEV_CONFIG3 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG3_OFFSET, condorConfig2.getConfig3());
				file.WriteLine("/* TPS274C65_DEV_CONFIG4 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG4_OFFSET, condorConfig2.getConfig4());
				file.WriteLine("/* TPS274C65_DEV_CONFIG5 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG5_OFFSET, condorConfig2.getConfig5());
				file.WriteLine("/* TPS274C65_DEV_CONFIG6 */");
				file.WriteLine("{0},{1}", TPS274C65_DEV_CONF_REG6_OFFSET, condorConfig2.getConfig6());
				file.WriteLine("/* TPS274C65_FAULT_MASK */");
				file.WriteLine("{0},{1}", TPS274C65_FM_CONF_REG_OFFSET, condorConfig2.getFaultMask());
				file.WriteLine("/* TPS274C65_EN_WB_OFF */");
				file.WriteLine("{0},{1}", TPS274C65_WB_OFF_CONF_REG_OFFSET, condorConfig2.getWireBreakOff());
				file.WriteLine("/* TPS274C65_EN_WB_ON */");
				file.WriteLine("{0},{1}", TPS274C65_WB_ON_CONF_REG_OFFSET, condorConfig2.getWireBreakOn());
				file.WriteLine("/* TPS274C65_EN_SHRT_VS */");
				file.WriteLine("{0},{1}", TPS274C65_VS_SHORT_OFFSET, condorConfig2.getVSShort());
				file.WriteLine("/* TPS274C65_ADC_ISNS_DIS */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_ISNS_OFFSET, condorConfig2.getISNSConf());
				file.WriteLine("/* TPS274C65_ADC_TSNS_DIS */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_TSNS_OFFSET, condorConfig2.getTSNSConf());
				file.WriteLine("/* TPS274C65_ADC_VSNS_DIS */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_VSNS_OFFSET, condorConfig2.getVSNSConf());
				file.WriteLine("/* TPS274C65_ADC_CONFIG1 */");
				file.WriteLine("{0},{1}", TPS274C65_ADC_CONF_ADC_REG_OFFSET, condorConfig2.getADCConf());
				
				// Close flushes buffered text to disk; until it runs, the file can be only partly
				// written.
				file.Close();

				logMessageToWindow("Saved configuration to {0}", dialog.FileName);
				MessageBox.Show("Configuration saved tp " + dialog.FileName, "Configuration Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void loadConfigMenuItem_Click(object sender, System.EventArgs e) {
			// Loading is refused unless the low four bits of the enable register are zero on both
			// devices, so writing a new configuration never reaches a device with a channel
			// switched on.
			OpenFileDialog dialog = new OpenFileDialog();
			// The mask 0x0F keeps bits 0 to 3, so for example an enable value of 0x10 lets the
			// load go ahead, while 0x01 on either device blocks it.
			if ((condorConfig1.getEnable() & 0x0F) == 0x00 && (condorConfig2.getEnable() & 0x0F) == 0x00)
			{
				dialog.Filter = "txt files (*.txt)|*.txt";
				dialog.FilterIndex = 2;
				dialog.RestoreDirectory = true;

				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// The using block disposes the reader on every path, including an exception
					// from int.Parse below; the explicit Close calls inside only end it earlier,
					// and disposing a closed reader is harmless.
					using (System.IO.StreamReader file = new System.IO.StreamReader(dialog.FileName)) {
						string magic = file.ReadLine();
						if (magic != magicFileWord) {
							MessageBox.Show("File is in wrong format.", "Error Opening File!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							file.Close();
						}
						else {
							// Exactly one line between the magic word and the address is thrown
							// away, whatever it holds, so the address has to be on the third line.
							string comment = file.ReadLine();	//junk comment line
							string DEV_ADDR = file.ReadLine();
							// The address line is compared with UNIT_1_ADDR as text, so the first
							// device section has to be written first, as saveMenuItem_Click writes it.
							if (DEV_ADDR == UNIT_1_ADDR.ToString()) {

								// A file that ends right after the address line is closed with no
								// change to either configuration and no message.
								string tempStr = file.ReadLine();
								if (tempStr == null){
									file.Close();
								}
								else {
									// Each branch of this loop reads exactly one more line, so the
									// checks at its bottom always look at the line that will be
									// handled next.
									while (tempStr != null) {
										if (tempStr.Contains("/*") == true) {
											tempStr = file.ReadLine();
										}
										else{
											// For example, "33,12" splits into "33" and "12" and
											// is applied, while "33,12,0" gives three parts and is
											// skipped. int.Parse allows spaces around a number, so
											// " 33 , 12" loads as well.
											string[] configLine = tempStr.Split(',');
											// Lines that don't have exactly one comma, such as a stray
											// address line or a blank line, are skipped rather than
											// failing the load.
											if (configLine.Length != 2) {
												tempStr = file.ReadLine();
											}
											else {
												// int.Parse throws on a non-numeric field, and the
												// cast keeps only the low eight bits, so a value such
												// as 300 becomes 44.
												byte reg = (byte)int.Parse(configLine[0]);
												byte regValue = (byte)int.Parse(configLine[1]);
												// Offsets that match no case are skipped without
												// notice, and a repeated offset overwrites the earlier
												// value.
												switch (reg) {
												case TPS274C65_SW_CONF_REG_OFFSET:
													// A value read here may switch channels on, because
													// the check before the dialog looked only at the
													// state before loading.
													condorConfig1.setEnable(regValue);
													break;
												case TPS274C65_LEDn_CONF_REG_1_4_OFFSET:
													condorConfig1.setLED1(regValue);
													break;
												case TPS274C65_LEDn_CONF_REG_5_8_OFFSET:
													condorConfig1.setLED2(regValue);
													break;
												case TPS274C65_WD_CONF_REG_OFFSET:
													condorConfig1.setWDFaultChannels(regValue);
													break;
												case TPS274C65_DEV_CONF_REG1_OFFSET:
													condorConfig1.setConfig1(regValue);
													break;
												case TPS274C65_DEV_CONF_REG2_OFFSET:
													condorConfig1.setConfig2(regValue);
													break;
												case TPS274C65_DEV_CONF_REG3_OFFSET:
													condorConfig1.setConfig3(regValue);
													break;
												case TPS274C65_DEV_CONF_REG4_OFFSET:
													condorConfig1.setConfig4(regValue);
													break;
												case TPS274C65_DEV_CONF_REG5_OFFSET:
													condorConfig1.setConfig5(regValue);
													break;
												case TPS274C65_DEV_CONF_REG6_OFFSET:
													condorConfig1.setConfig6(regValue);
													break;
												case TPS274C65_FM_CONF_REG_OFFSET:
													condorConfig1.setFaultMask(regValue);
													break;
												case TPS274C65_WB_OFF_CONF_REG_OFFSET:
													condorConfig1.setWireBreakOff(regValue);
													break;
												case TPS274C65_WB_ON_CONF_REG_OFFSET:
													condorConfig1.setWireBreakOn(regValue);
													break;
												case TPS274C65_VS_SHORT_OFFSET:
													condorConfig1.setVsShort(regValue);
													break;
												case TPS274C65_ADC_CONF_ISNS_OFFSET:
													condorConfig1.setISNSConf(regValue);
													break;
												case TPS274C65_ADC_CONF_TSNS_OFFSET:
													condorConfig1.setTSNSConf(regValue);
													break;
												case TPS274C65_ADC_CONF_VSNS_OFFSET:
													condorConfig1.setVSNSConf(regValue);
													break;
												case TPS274C65_ADC_CONF_ADC_REG_OFFSET:
													condorConfig1.setADCConf(regValue);
													break;
												}
												tempStr = file.ReadLine();
											}
										}
										// The second address is recognised only by its exact text.
										// If that line is UNIT_2_ADDR.ToString() with a trailing
										// space, it doesn't match, has no comma and is skipped as
										// malformed, so the pairs after it go into condorConfig1
										// instead.
										if (tempStr == null) {
											break;
										}
										else if (tempStr == UNIT_2_ADDR.ToString()) {
											break;
										}

									}

									// Reaching the end of the file before the second device's section
									// leaves condorConfig1 changed in memory, but nothing is written
									// to the device and the GUI is not refreshed.
									if (tempStr != null) {
										// The second address line is skipped only when it reads "5";
										// otherwise that line is handed to the parser.
										if (tempStr == UNIT_2_ADDR.ToString())
										{
											tempStr = file.ReadLine();
										}

										// This loop stops only at the end of the file, so any
										// later section or extra pairs also go into condorConfig2.
										while (tempStr != null) {
											if (tempStr.Contains("/*") == true) {
												tempStr = file.ReadLine();
											}
											else {
												string[] configLine = tempStr.Split(',');
												if (configLine.Length != 2) {
													tempStr = file.ReadLine();
												}
												else {
													byte reg = (byte)int.Parse(configLine[0]);
													byte regValue = (byte)int.Parse(configLine[1]);
													switch (reg) {
													case TPS274C65_SW_CONF_REG_OFFSET:
														condorConfig2.setEnable(regValue);
														break;
													case TPS274C65_LEDn_CONF_REG_1_4_OFFSET:
														condorConfig2.setLED1(regValue);
														break;
													case TPS274C65_LEDn_CONF_REG_5_8_OFFSET:
														condorConfig2.setLED2(regValue);
														break;
													case TPS274C65_WD_CONF_REG_OFFSET:
														condorConfig2.setWDFaultChannels(regValue);
														break;
													case TPS274C65_DEV_CONF_REG1_OFFSET:
														condorConfig2.setConfig1(regValue);
														break;
													case TPS274C65_DEV_CONF_REG2_OFFSET:
														condorConfig2.setConfig2(regValue);
														break;
													case TPS274C65_DEV_CONF_REG3_OFFSET:
														condorConfig2.setConfig3(regValue);
														break;
													case TPS274C65_DEV_CONF_REG4_OFFSET:
														condorConfig2.setConfig4(regValue);
														break;
													case TPS274C65_DEV_CONF_REG5_OFFSET:
														condorConfig2.setConfig5(regValue);
														break;
													case TPS274C65_DEV_CONF_REG6_OFFSET:
														condorConfig2.setConfig6(regValue);
														break;
													case TPS274C65_FM_CONF_REG_OFFSET:
														condorConfig2.setFaultMask(regValue);
														break;
													case TPS274C65_WB_OFF_CONF_REG_OFFSET:
														condorConfig2.setWireBreakOff(regValue);
														break;
													case TPS274C65_WB_ON_CONF_REG_OFFSET:
														condorConfig2.setWireBreakOn(regValue);
														break;
													case TPS274C65_VS_SHORT_OFFSET:
														condorConfig2.setVsShort(regValue);
														break;
													case TPS274C65_ADC_CONF_ISNS_OFFSET:
														condorConfig2.setISNSConf(regValue);
														break;
													case TPS274C65_ADC_CONF_TSNS_OFFSET:
														condorConfig2.setTSNSConf(regValue);
														break;
													case TPS274C65_ADC_CONF_VSNS_OFFSET:
														condorConfig2.setVSNSConf(regValue);
														break;
													case TPS274C65_ADC_CONF_ADC_REG_OFFSET:
														condorConfig2.setADCConf(regValue);
														break;
													}
													tempStr = file.ReadLine();
												}
											}
										}

										// The reader is closed before the device writes,
										// condorConfig1 is written before condorConfig2, and the
										// GUI is redrawn only after both writes.
										file.Close();
										//update registers in EVM based off new configs
										this.rawWriteFromConfig(condorConfig1);
										this.rawWriteFromConfig(condorConfig2);

										this.updateGuiFromConfig(true);
										logMessageToWindow("Loaded {0} file configuration into device", dialog.FileName);
										MessageBox.Show("Configuration loaded from " + dialog.FileName, "Configuration Loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else {
										file.Close();
									}
								}
							}
							else {
								// A first address other than UNIT_1_ADDR stops the load before any
								// register line is read, so neither configuration changes.
								MessageBox.Show("Parse Error!", "Error parsing the opened file.", MessageBoxButtons.OK, MessageBoxIcon.Error);
								file.Close();
							}
						}
					}
				}
			}
			else {
				// On this path no file dialog opens, and both configurations keep their values.
				MessageBox.Show("Cannot load configuration while channels are enabled. Disable all channels (on both devices) and try again.", 
					"Channels Enabled!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void toolStripStatusLabel3_Click(object sender, System.EventArgs e) {
			
		}

		private void aboutSoftwareToolStripMenuItem_Click(object sender, System.EventArgs e) {
			System.Diagnostics.Process.Start("https://docs.example/lit/pdf/slvucn6");
		}

		/// <summary>
		/// Index 1 is the second tab page in the tab control's order, so reordering the tabs
		/// changes where this box leads.
		/// </summary>
		private void faultBox1_Click_1(object sender, System.EventArgs e) {
			mainTabControl.SelectedIndex = 1;
		}

		/// <summary>
		/// Application.Exit asks every open form to close and ends the message loop once they have.
		/// </summary>
		private void exitToolStripMenuItem1_Click(object sender, System.EventArgs e) {
			Application.Exit();
		}
	}
}
