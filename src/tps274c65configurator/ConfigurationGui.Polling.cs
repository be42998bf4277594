/*
 * Keeps the form in step with an attached high-side switch device over HID. Background threads
 * reconnect the device and poll it for fault and sense data, and UI-thread methods turn status
 * bytes into indicator images and log lines. The connection thread drains connQueue, opens or
 * closes the device, then calls updateConnectionStatus, which moves itself onto the UI thread. The
 * fault and sense threads only issue requests through commManager and read no reply themselves.
 * All three loops share the static isShuttingDown flag that FormClosing sets, and the toggle-all
 * handlers use dontRunEvents to batch check-state changes.
 */
#pragma warning disable 1591
namespace tps274c65configurator {
	
	
	public partial class ConfigurationGui : System.Windows.Forms.Form {
		
		/// <summary>
		/// Safe to call from any thread: off the UI thread it re-enters itself through Invoke, so
		/// every control write below happens on the UI thread. The connected branch enables the
		/// editing controls and then refreshes the main view from the current selection. The
		/// disconnected branch disables them, turns current sensing off and asks commManager to
		/// reopen the device. Both branches log through logMessageToWindow, which reads the current
		/// configuration for the address prefix.
		/// </summary>
		public void updateConnectionStatus() {
			if (this.InvokeRequired) {
				// Invoke is synchronous, so the calling worker waits here until the UI thread has
				// run the update. This is why FormClosing keeps pumping messages while it waits
				// for the workers.
				this.Invoke(new UpdateConnnectionCallback(updateConnectionStatus));
			}
			else if (commManager.isHidDeviceConnected()) {
				connectionLabel.ForeColor = System.Drawing.Color.Green;
				connectionLabel.Text = "Connected";
				mainTabControl.Enabled = true;
				deviceSelectorCombo.Enabled = true;
				loadConfigMenuItem.Enabled = true;
				saveMenuItem.Enabled = true;
				enterDFUModeToolStripMenuItem.Enabled = true;
				logMessageToWindow("High-side switch device found and connected.");
				// Runs after the controls above are enabled, so the refreshed view comes up
				// already editable.
				updateMainGUIFromSelection();
			}
			else {
				connectionLabel.ForeColor = System.Drawing.Color.Red;
				connectionLabel.Text = "Disconnected";
				mainTabControl.Enabled = false;
				loadConfigMenuItem.Enabled = false;
				deviceSelectorCombo.Enabled = false;
				saveMenuItem.Enabled = false;
				enterDFUModeToolStripMenuItem.Enabled = false;
				// Clearing the sense checkbox and isCurrentSenseEnabled stops
				// senseReadFunctionThread from posting transactions on a link that is gone, since
				// that loop checks the flag every cycle.
				senseChannelAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
				isCurrentSenseEnabled = false;
				// The reopen attempt's result is not shown here; the label changes only when this
				// method runs again and isHidDeviceConnected reports true.
				commManager.openDevice();
				logMessageToWindow("High-side switch device disconnected.");
			}
		}
		
		/// <summary>
		/// Worker loop that receives the form as obj. A queued 0 closes the device and any other
		/// value opens it, and each request is followed by a status refresh. The initial 1 makes
		/// the first pass, about 200 ms after start, open the device. At most one entry is handled
		/// per 200 ms cycle, so three queued entries take about 600 ms to clear. isShuttingDown is
		/// checked only after the sleep and body, so the loop can run one more cycle after the flag
		/// is set.
		/// </summary>
		private static void connectionThreadFunction(object obj) {
			ConfigurationGui gui = (ConfigurationGui)obj;
			connQueue.Enqueue(1);
			do {
				Sleep(200);

				if ((connQueue.Count > 0)) {
					byte conn = connQueue.Dequeue();
					if ((conn == 0)) {
						gui.commManager.closeDevice();
					}
					else {
						gui.commManager.openDevice();
					}
					// Refreshing after either an open or a close keeps the label and enabled
					// controls matching what isHidDeviceConnected now reports.
					gui.updateConnectionStatus();
				}
			}
			while ((isShuttingDown == false));
		}

		/// <summary>
		/// Every 500 ms, while the device is connected and manualUpdateEnabled is false, sends a
		/// fault request to one device and posts a receive transaction for the HSS_FAULT_ID report.
		/// The transaction asks for 12 bytes into a 128-byte buffer. The two branches differ only
		/// in the address used.
		/// </summary>
		private static unsafe void faultReadFunctionThread(object obj) {
			ConfigurationGui gui = (ConfigurationGui)obj;
			do {
				Sleep(500);

				if ((gui.commManager.isHidDeviceConnected() && (manualUpdateEnabled == false))) {
					// curSelectedDevice 2 targets address 2, and any other value targets address
					// 5. This matches getCurrentCondorConfig, where 2 selects condorConfig1 and
					// anything else selects condorConfig2.
					if ((curSelectedDevice == 2)) {
						// The second argument and tran.addr carry the same address, so the request
						// and the expected reply name the same device.
						HSSCommand* faultCommand = hssService.create_HSSCommand(5, 2, 0, 0);
						gui.commManager.sendPacketData(hssService.get_HSSCommand_buf(faultCommand), hssService.get_HSSCommand_length(faultCommand));
						sHSSReceiveTransaction tran = new sHSSReceiveTransaction();
						tran.addr = 2;
						tran.recData = (byte*)malloc(128);
						tran.reportID = HSSCommunicationManager.HSS_FAULT_ID;
						tran.receiveSize = 12;
						gui.commManager.getPacketData(tran);
						// Only the command is freed here, after both sendPacketData and
						// getPacketData have returned. The receive buffer goes with the
						// transaction to commManager.
						free(faultCommand);
					}
					else {
						HSSCommand* faultCommand = hssService.create_HSSCommand(5, 5, 0, 0);
						gui.commManager.sendPacketData(hssService.get_HSSCommand_buf(faultCommand), hssService.get_HSSCommand_length(faultCommand));
						sHSSReceiveTransaction tran = new sHSSReceiveTransaction();
						tran.addr = 5;
						tran.recData = (byte*)malloc(128);
						tran.reportID = HSSCommunicationManager.HSS_FAULT_ID;
						tran.receiveSize = 12;
						gui.commManager.getPacketData(tran);
						free(faultCommand);
					}
				}
			}
			while ((isShuttingDown == false));
		}
		
		/// <summary>
		/// Runs str through string.Format with args, so braces in a message are read as format
		/// items even when no args are given. The line is prefixed with a 12-hour time and the
		/// current device's address, for example "[03:15:42] [ADDR n] text". It writes logTextBox
		/// directly, so callers must already be on the UI thread. updateConnectionStatus and
		/// updateFaultGuiFromConfig reach it only after their Invoke check.
		/// </summary>
		private void logMessageToWindow(string str, params object[] args) {
			CondorConfiguration curConfig = getCurrentCondorConfig();
			str = string.Format(str, args);
			logTextBox.AppendText(System.DateTime.Now.ToString("[hh:mm:ss] ") + "[ADDR " + curConfig.getDeviceAddress().ToString() + "] " + str + System.Environment.NewLine);
		}

		/// <summary>
		/// Every 300 ms, while connected and with current sensing enabled, posts a 10-byte receive
		/// transaction for the HSS_SENSE_ID report at address 0. Unlike the fault loop, it sends no
		/// request packet first. Sensing stops as soon as updateConnectionStatus clears
		/// isCurrentSenseEnabled on disconnect.
		/// </summary>
		private static unsafe void senseReadFunctionThread(object obj) {
			ConfigurationGui gui = (ConfigurationGui)obj;
			do {
				Sleep(300);

				if ((gui.commManager.isHidDeviceConnected() && (gui.isCurrentSenseEnabled == true))) {
					sHSSReceiveTransaction tran = new sHSSReceiveTransaction();
					tran.addr = 0;
					tran.recData = (byte*)malloc(128);
					tran.reportID = HSSCommunicationManager.HSS_SENSE_ID;
					tran.receiveSize = 10;
					gui.commManager.getPacketData(tran);
				}
			}
			while ((isShuttingDown == false));
		}
		
		/// <summary>
		/// Maps curSelectedDevice to one of the two stored configurations: 2 gives condorConfig1,
		/// and every other value gives condorConfig2.
		/// </summary>
		private CondorConfiguration getCurrentCondorConfig() {
			CondorConfiguration currentConfig;

			if ((curSelectedDevice == 2)) {
				currentConfig = condorConfig1;
			}
			else {
				currentConfig = condorConfig2;
			}
			return currentConfig;
		}
		
		/// <summary>
		/// Setting isShuttingDown makes each worker loop exit once its current sleep ends. The
		/// busy-wait blocks the close until the connection and sense threads are gone, which takes
		/// up to about 300 ms. It keeps handling the UI thread's messages, so a worker waiting in
		/// Invoke can finish.
		/// </summary>
		private void ConfigurationGui_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			isShuttingDown = true;

			while (connThread.IsAlive || senseThread.IsAlive) { System.Windows.Forms.Application.DoEvents(); }

			// Detaching recHandler after the wait keeps it attached for as long as the connection
			// and sense loops can still run.
			commManager.hssReceiveBufferDelegate -= recHandler;
		}

		/// <summary>
		/// Combo index 0 routes the change to address 2 and index 1 to address 5. Any other index,
		/// such as -1 when nothing is selected, does nothing. This handler does not read
		/// dontRunEvents itself, so each SetItemChecked in the toggle-all loops still reaches
		/// updateEnable.
		/// </summary>
		private void chanEnableBoxGroup_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			if ((deviceSelectorCombo.SelectedIndex == 0)) {
				this.updateEnable(2, e);
			}
			else if ((deviceSelectorCombo.SelectedIndex == 1)) {
				this.updateEnable(5, e);
			}
		}

		/// <summary>
		/// Redraws every fault indicator from the status bytes held in curConfig. It can be called
		/// from any thread, because it re-invokes itself on the UI thread with curConfig as the
		/// argument. In each byte a set bit shows the red image and a clear bit the green one.
		/// Apart from the channel summary group, each bit has its own latch object, so a log line
		/// is written only when the state changes between calls. The method ends by refreshing the
		/// detail for the selected fault.
		/// </summary>
		private void updateFaultGuiFromConfig(CondorConfiguration curConfig) {
			if (chanEnableBoxGroup.InvokeRequired) {
				object[] args = new object[] {
						curConfig};
				this.Invoke(new UpdateFaultCallback(updateFaultGuiFromConfig), args);
			}
			else {
				// Channel summary: bits 0x1 to 0x8 map to channels 1 to 4. These only change the
				// image and label text, with no latch and no logging, so a fault that persists
				// just redraws.
				byte status = curConfig.getChannelFaultStatus();
				if (((status & 1) == 0)) {
					faultBox1.Image = greenButton;
					channelOneFaultLabel.ForeColor = System.Drawing.Color.Black;
					channelOneFaultLabel.Text = "No Fault";
				}
				else {
					faultBox1.Image = redButton;
					channelOneFaultLabel.ForeColor = System.Drawing.Color.Red;
					channelOneFaultLabel.Text = "FAULT!";
				}
				if (((status & 2) == 0)) {
					faultBox2.Image = greenButton;
					channelTwoFaultLabel.ForeColor = System.Drawing.Color.Black;
					channelTwoFaultLabel.Text = "No Fault";
				}
				else {
					faultBox2.Image = redButton;
					channelTwoFaultLabel.ForeColor = System.Drawing.Color.Red;
					channelTwoFaultLabel.Text = "FAULT!";
				}
				if (((status & 4) == 0)) {
					faultBox3.Image = greenButton;
					channelThreeFaultLabel.ForeColor = System.Drawing.Color.Black;
					channelThreeFaultLabel.Text = "No Fault";
				}
				else {
					faultBox3.Image = redButton;
					channelThreeFaultLabel.ForeColor = System.Drawing.Color.Red;
					channelThreeFaultLabel.Text = "FAULT!";
				}
				if (((status & 8) == 0)) {
					faultBox4.Image = greenButton;
					channelFourFaultLabel.ForeColor = System.Drawing.Color.Black;
					channelFourFaultLabel.Text = "No Fault";
				}
				else {
					faultBox4.Image = redButton;
					channelFourFaultLabel.ForeColor = System.Drawing.Color.Red;
					channelFourFaultLabel.Text = "FAULT!";
				}
				// Global status uses seven bits, from 0x40 (POR) down to 0x01 (supply
				// undervoltage). The 0x80 bit is not read.
				status = curConfig.getGlobalFaultStatus();
				if (((status & 64) == 0)) {
					porFaultBox.Image = greenButton;
					// The check comes before setFaultState because it compares against the
					// previous call's state. For example, 0x20 on two calls in a row logs
					// "detected" once, and a later 0x00 logs "recovered" once. Setting the state
					// first would make both checks miss.
					if ((porFault.isFaulted() == true)) {
						logMessageToWindow("Global POR Fault recovered.");
					}
					porFault.setFaultState(false);
				}
				else {
					porFaultBox.Image = redButton;
					if ((porFault.isFaulted() == false)) {
						logMessageToWindow("Global POR Fault detected.");
					}
					porFault.setFaultState(true);
				}
				if (((status & 32) == 0)) {
					thermalFaultBox.Image = greenButton;
					if ((tsdFault.isFaulted() == true)) {
						logMessageToWindow("Global thermal shutdown fault recovered.");
					}
					tsdFault.setFaultState(false);
				}
				else {
					thermalFaultBox.Image = redButton;
					if ((tsdFault.isFaulted() == false)) {
						logMessageToWindow("Global thermal shutdown fault deteched.");
					}
					tsdFault.setFaultState(true);
				}
				if (((status & 16) == 0)) {
					spiFaultBox.Image = greenButton;
					if ((spiFault.isFaulted() == true)) {
						logMessageToWindow("Global SPI communication fault recovered.");
					}
					spiFault.setFaultState(false);
				}
				else {
					spiFaultBox.Image = redButton;
					if ((spiFault.isFaulted() == false)) {
						logMessageToWindow("Global SPI communication fault detected.");
					}
					spiFault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					wdtFaultBox.Image = greenButton;
					if ((wdFault.isFaulted() == true)) {
						logMessageToWindow("Global SPI watchdog fault recovered.");
					}
					wdFault.setFaultState(false);
				}
				else {
					wdtFaultBox.Image = redButton;
					if ((wdFault.isFaulted() == false)) {
						logMessageToWindow("Global SPI watchdog fault detected.");
					}
					wdFault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					vddUVFaultBox.Image = greenButton;
					if ((vdduvloFault.isFaulted() == true)) {
						logMessageToWindow("Global VDD undervoltage fault recovered.");
					}
					vdduvloFault.setFaultState(false);
				}
				else {
					vddUVFaultBox.Image = redButton;
					if ((vdduvloFault.isFaulted() == false)) {
						logMessageToWindow("Global VDD undervoltage fault detected.");
					}
					vdduvloFault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					uvWarnBox.Image = greenButton;
					if ((uvWarnFault.isFaulted() == true)) {
						logMessageToWindow("Supply undervoltage warning fault recovered.");
					}
					uvWarnFault.setFaultState(false);
				}
				else {
					uvWarnBox.Image = redButton;
					if ((uvWarnFault.isFaulted() == false)) {
						logMessageToWindow("Supply undervoltage warning fault detected.");
					}
					uvWarnFault.setFaultState(true);
				}
				if (((status & 1) == 0)) {
					uvFaultBox.Image = greenButton;
					if ((uvFault.isFaulted() == true)) {
						logMessageToWindow("Supply undervoltage fault recovered");
					}
					uvFault.setFaultState(false);
				}
				else {
					uvFaultBox.Image = redButton;
					if ((uvFault.isFaulted() == false)) {
						logMessageToWindow("Supply undervoltage fault detected");
					}
					uvFault.setFaultState(true);
				}
				// Every group from here on uses bits 0x1, 0x2, 0x4 and 0x8 for channels 1 to 4.
				// For example, a short status of 0x05 turns channels 1 and 3 red and leaves 2 and
				// 4 green.
				status = curConfig.getShortFaultStatus();
				if (((status & 1) == 0)) {
					shtsFaultBoxCh1.Image = greenButton;
					if ((sht1Fault.isFaulted() == true)) {
						logMessageToWindow("Short-to-supply (ch1) fault recovered");
					}
					sht1Fault.setFaultState(false);
				}
				else {
					shtsFaultBoxCh1.Image = redButton;
					if ((sht1Fault.isFaulted() == false)) {
						logMessageToWindow("Short-to-supply (ch1) fault detected");
					}
					sht1Fault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					shtsFaultBoxCh2.Image = greenButton;
					if ((sht2Fault.isFaulted() == true)) {
						logMessageToWindow("Short-to-supply (ch2) fault recovered");
					}
					sht2Fault.setFaultState(false);
				}
				else {
					shtsFaultBoxCh2.Image = redButton;
					if ((sht2Fault.isFaulted() == false)) {
						logMessageToWindow("Short-to-supply (ch2) fault detected");
					}
					sht2Fault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					shtsFaultBoxCh3.Image = greenButton;
					if ((sht3Fault.isFaulted() == true)) {
						logMessageToWindow("Short-to-supply (ch3) fault recovered");
					}
					sht3Fault.setFaultState(false);
				}
				else {
					shtsFaultBoxCh3.Image = redButton;
					if ((sht3Fault.isFaulted() == false)) {
						logMessageToWindow("Short-to-supply (ch3) fault detected");
					}
					sht3Fault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					shtsFaultBoxCh4.Image = greenButton;
					if ((sht4Fault.isFaulted() == true)) {
						logMessageToWindow("Short-to-supply (ch4) fault recovered");
					}
					sht4Fault.setFaultState(false);
				}
				else {
					shtsFaultBoxCh4.Image = redButton;
					if ((sht4Fault.isFaulted() == false)) {
						logMessageToWindow("Short-to-supply (ch4) fault detected");
					}
					sht4Fault.setFaultState(true);
				}
				// Off-state open-load/wire-break bits, one latch per channel.
				status = curConfig.getWireBreakOffStatus();
				if (((status & 1) == 0)) {
					wbOffFaultCh1.Image = greenButton;
					if ((wbOff1Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault recovered (ch1)");
					}
					wbOff1Fault.setFaultState(false);
				}
				else {
					wbOffFaultCh1.Image = redButton;
					if ((wbOff1Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault detected (ch1)");
					}
					wbOff1Fault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					wbOffFaultCh2.Image = greenButton;
					if ((wbOff2Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault recovered (ch2)");
					}
					wbOff2Fault.setFaultState(false);
				}
				else {
					wbOffFaultCh2.Image = redButton;
					if ((wbOff2Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault detected (ch2)");
					}
					wbOff2Fault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					wbOffFaultCh3.Image = greenButton;
					if ((wbOff3Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault recovered (ch3)");
					}
					wbOff3Fault.setFaultState(false);
				}
				else {
					wbOffFaultCh3.Image = redButton;
					if ((wbOff3Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault detected (ch3)");
					}
					wbOff3Fault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					wbOffFaultCh4.Image = greenButton;
					if ((wbOff4Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault recovered (ch4)");
					}
					wbOff4Fault.setFaultState(false);
				}
				else {
					wbOffFaultCh4.Image = redButton;
					if ((wbOff4Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (off-state) fault detected (ch4)");
					}
					wbOff4Fault.setFaultState(true);
				}
				// On-state open-load/wire-break bits, kept in latches separate from the off-state
				// ones, so each state logs on its own.
				status = curConfig.getWireBreakOnStatus();
				if (((status & 1) == 0)) {
					wbOnFaultCh1.Image = greenButton;
					if ((wbOn1Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault recovered (ch1)");
					}
					wbOn1Fault.setFaultState(false);
				}
				else {
					wbOnFaultCh1.Image = redButton;
					if ((wbOn1Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault detected (ch1)");
					}
					wbOn1Fault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					wbOnFaultCh2.Image = greenButton;
					if ((wbOn2Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault recovered (ch2)");
					}
					wbOn2Fault.setFaultState(false);
				}
				else {
					wbOnFaultCh2.Image = redButton;
					if ((wbOn2Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault detected (ch2)");
					}
					wbOn2Fault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					wbOnFaultCh3.Image = greenButton;
					if ((wbOn3Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault recovered (ch3)");
					}
					wbOn3Fault.setFaultState(false);
				}
				else {
					wbOnFaultCh3.Image = redButton;
					if ((wbOn3Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault detected (ch3)");
					}
					wbOn3Fault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					wbOnFaultCh4.Image = greenButton;
					if ((wbOn4Fault.isFaulted() == true)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault recovered (ch4)");
					}
					wbOn4Fault.setFaultState(false);
				}
				else {
					wbOnFaultCh4.Image = redButton;
					if ((wbOn4Fault.isFaulted() == false)) {
						logMessageToWindow("Open-load/Wirebreak (on-state) fault detected (ch4)");
					}
					wbOn4Fault.setFaultState(true);
				}
				// Current-limit bits per channel.
				status = curConfig.getCurrentLimitStatus();
				if (((status & 1) == 0)) {
					ilimFaultBoxCh1.Image = greenButton;
					if ((ilim1Fault.isFaulted() == true)) {
						logMessageToWindow("Current limit fault recovered (ch1)");
					}
					ilim1Fault.setFaultState(false);
				}
				else {
					ilimFaultBoxCh1.Image = redButton;
					if ((ilim1Fault.isFaulted() == false)) {
						logMessageToWindow("Current limit fault detected (ch1)");
					}
					ilim1Fault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					ilimFaultBoxCh2.Image = greenButton;
					if ((ilim2Fault.isFaulted() == true)) {
						logMessageToWindow("Current limit fault recovered (ch2)");
					}
					ilim2Fault.setFaultState(false);
				}
				else {
					ilimFaultBoxCh2.Image = redButton;
					if ((ilim2Fault.isFaulted() == false)) {
						logMessageToWindow("Current limit fault detected (ch2)");
					}
					ilim2Fault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					ilimFaultBoxCh3.Image = greenButton;
					if ((ilim3Fault.isFaulted() == true)) {
						logMessageToWindow("Current limit fault recovered (ch3)");
					}
					ilim3Fault.setFaultState(false);
				}
				else {
					ilimFaultBoxCh3.Image = redButton;
					if ((ilim3Fault.isFaulted() == false)) {
						logMessageToWindow("Current limit fault detected (ch3)");
					}
					ilim3Fault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					ilimFaultBoxCh4.Image = greenButton;
					if ((ilim4Fault.isFaulted() == true)) {
						logMessageToWindow("Current limit fault recovered (ch4)");
					}
					ilim4Fault.setFaultState(false);
				}
				else {
					ilimFaultBoxCh4.Image = redButton;
					if ((ilim4Fault.isFaulted() == false)) {
						logMessageToWindow("Current limit fault detected (ch4)");
					}
					ilim4Fault.setFaultState(true);
				}
				// Per-channel thermal shutdown bits, separate from the global thermal bit 0x20
				// handled above.
				status = curConfig.getThermalFaultStatus();
				if (((status & 1) == 0)) {
					tsdFaultBoxCh1.Image = greenButton;
					if ((tsd1Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal shutdown fault recovered (ch1)");
					}
					tsd1Fault.setFaultState(false);
				}
				else {
					tsdFaultBoxCh1.Image = redButton;
					if ((tsd1Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal shutdown fault detected (ch1)");
					}
					tsd1Fault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					tsdFaultBoxCh2.Image = greenButton;
					if ((tsd2Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal shutdown fault recovered (ch2)");
					}
					tsd2Fault.setFaultState(false);
				}
				else {
					tsdFaultBoxCh2.Image = redButton;
					if ((tsd2Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal shutdown fault detected (ch2)");
					}
					tsd2Fault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					tsdFaultBoxCh3.Image = greenButton;
					if ((tsd3Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal shutdown fault recovered (ch3)");
					}
					tsd3Fault.setFaultState(false);
				}
				else {
					tsdFaultBoxCh3.Image = redButton;
					if ((tsd3Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal shutdown fault detected (ch3)");
					}
					tsd3Fault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					tsdFaultBoxCh4.Image = greenButton;
					if ((tsd4Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal shutdown fault recovered (ch4)");
					}
					tsd4Fault.setFaultState(false);
				}
				else {
					tsdFaultBoxCh4.Image = redButton;
					if ((tsd4Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal shutdown fault detected (ch4)");
					}
					tsd4Fault.setFaultState(true);
				}
				// Per-channel over-temperature warning bits.
				status = curConfig.getOverTempWarningStatus();
				if (((status & 1) == 0)) {
					tWarnBoxCh1.Image = greenButton;
					if ((tw1Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal warning recovered (ch1)");
					}
					tw1Fault.setFaultState(false);
				}
				else {
					tWarnBoxCh1.Image = redButton;
					if ((tw1Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal warning detected (ch1)");
					}
					tw1Fault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					tWarnBoxCh2.Image = greenButton;
					if ((tw2Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal warning recovered (ch2)");
					}
					tw2Fault.setFaultState(false);
				}
				else {
					tWarnBoxCh2.Image = redButton;
					if ((tw2Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal warning detected (ch2)");
					}
					tw2Fault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					tWarnBoxCh3.Image = greenButton;
					if ((tw3Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal warning recovered (ch3)");
					}
					tw3Fault.setFaultState(false);
				}
				else {
					tWarnBoxCh3.Image = redButton;
					if ((tw3Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal warning detected (ch3)");
					}
					tw3Fault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					tWarnBoxCh4.Image = greenButton;
					if ((tw4Fault.isFaulted() == true)) {
						logMessageToWindow("Thermal warning recovered (ch4)");
					}
					tw4Fault.setFaultState(false);
				}
				else {
					tWarnBoxCh4.Image = redButton;
					if ((tw4Fault.isFaulted() == false)) {
						logMessageToWindow("Thermal warning detected (ch4)");
					}
					tw4Fault.setFaultState(true);
				}
				// Reverse-current bits per channel, the last status byte read.
				status = curConfig.getReverseCurrentStatus();
				if (((status & 1) == 0)) {
					rvsrBoxCh1.Image = greenButton;
					if ((rvsr1Fault.isFaulted() == true)) {
						logMessageToWindow("Reverse current fault recovered (ch1)");
					}
					rvsr1Fault.setFaultState(false);
				}
				else {
					rvsrBoxCh1.Image = redButton;
					if ((rvsr1Fault.isFaulted() == false)) {
						logMessageToWindow("Reverse current fault detected (ch1)");
					}
					rvsr1Fault.setFaultState(true);
				}
				if (((status & 2) == 0)) {
					rvsrBoxCh2.Image = greenButton;
					if ((rvsr2Fault.isFaulted() == true)) {
						logMessageToWindow("Reverse current fault recovered (ch2)");
					}
					rvsr2Fault.setFaultState(false);
				}
				else {
					rvsrBoxCh2.Image = redButton;
					if ((rvsr2Fault.isFaulted() == false)) {
						logMessageToWindow("Reverse current fault detected (ch2)");
					}
					rvsr2Fault.setFaultState(true);
				}
				if (((status & 4) == 0)) {
					rvsrBoxCh3.Image = greenButton;
					if ((rvsr3Fault.isFaulted() == true)) {
						logMessageToWindow("Reverse current fault recovered (ch3)");
					}
					rvsr3Fault.setFaultState(false);
				}
				else {
					rvsrBoxCh3.Image = redButton;
					if ((rvsr3Fault.isFaulted() == false)) {
						logMessageToWindow("Reverse current fault detected (ch3)");
					}
					rvsr3Fault.setFaultState(true);
				}
				if (((status & 8) == 0)) {
					rvsrBoxCh4.Image = greenButton;
					if ((rvsr4Fault.isFaulted() == true)) {
						logMessageToWindow("Reverse current fault recovered (ch4)");
					}
					rvsr4Fault.setFaultState(false);
				}
				else {
					rvsrBoxCh4.Image = redButton;
					if ((rvsr4Fault.isFaulted() == false)) {
						logMessageToWindow("Reverse current fault detected (ch4)");
					}
					rvsr4Fault.setFaultState(true);
				}
				// Called after every latch has been updated, so the detail view for curFault
				// reflects this call's states.
				this.handleFaultClick(curFault);
			}
		}

		/// <summary>
		/// Sets every item but the last with dontRunEvents true, then clears the flag and sets the
		/// last item. This way, any code that skips its work while the flag is set runs it once, on
		/// the final change. For example, with four items, items 0 to 2 are set with the flag
		/// raised and item 3 with it cleared. The outer guard also ignores this event when it fires
		/// while another batch has the flag raised.
		/// </summary>
		private void toggleAllChannelsBox_CheckedChanged(object sender, System.EventArgs e) {
			if ((dontRunEvents != true)) {
				bool toggleState = toggleAllChannelsBox.Checked;
				dontRunEvents = true;
				for (int index = 0; (index < (chanEnableBoxGroup.Items.Count - 1)); index = (index + 1)) {
					chanEnableBoxGroup.SetItemChecked(index, toggleState);
				}
				dontRunEvents = false;
				chanEnableBoxGroup.SetItemChecked((chanEnableBoxGroup.Items.Count - 1), toggleState);
			}
		}

		/// <summary>
		/// Same batching as the channel toggle, applied to the LED list: all items but the last are
		/// set under dontRunEvents, and the last is set after the flag is cleared.
		/// </summary>
		private void toggleAllLEDChannelsBox_CheckedChanged(object sender, System.EventArgs e) {
			if ((dontRunEvents != true)) {
				bool toggleState = toggleAllLEDChannelsBox.Checked;
				dontRunEvents = true;
				for (int index = 0; (index < (ledToggleBoxGroup.Items.Count - 1)); index = (index + 1)) {
					ledToggleBoxGroup.SetItemChecked(index, toggleState);
				}
				dontRunEvents = false;
				ledToggleBoxGroup.SetItemChecked((ledToggleBoxGroup.Items.Count - 1), toggleState);
			}
		}
	}
}
#pragma warning restore 1591
