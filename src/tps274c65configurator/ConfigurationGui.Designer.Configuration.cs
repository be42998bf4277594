/*
 * Sets the layout, captions and event wiring for two areas of ConfigurationGui. The first is a row
 * of seven fault indicators, each under a caption, inside groupBox8. The second is the
 * Configuration page, tabPage2, with its Device and ADC group boxes. Each interactive control is
 * bound with += to a handler on the form, so values chosen by the user flow from the control to
 * that handler and never pass through here. The multi-bit settings are offered as combo box items
 * listed in counting order, so an item's list position equals the binary value on its label. The
 * control fields must already be assigned before this runs, and it should run only once per form
 * instance.
 */
namespace tps274c65configurator
{
    public partial class ConfigurationGui : System.Windows.Forms.Form
    {
        /// <summary>
        /// Goes on from InitializeFaultView: the statistics reset button, the global fault lights
        /// and the Configuration tab with the settings that InitializeConsoleAndLog does not place.
        /// </summary>
        private void InitializeConfigurationTab()
        {
            // TabIndex 9 orders this button only against the other children of its own parent. The
            // TabIndex numbers used inside the group boxes below therefore do not compete with it.
            this.resetStatButton.Name = "resetStatButton";
            this.resetStatButton.Size = new System.Drawing.Size(225, 23);
            this.resetStatButton.TabIndex = 9;
            this.resetStatButton.Text = "Reset";
            this.resetStatButton.UseVisualStyleBackColor = true;
            // A click runs resetStatButton_Click. Because += adds a subscription rather than
            // replacing one, running this method a second time would make one click call the
            // handler twice.
            this.resetStatButton.Click += new System.EventHandler(this.resetStatButton_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tableLayoutPanel6);
            this.groupBox8.Location = new System.Drawing.Point(7, 3);
            this.groupBox8.Name = "groupBox8";
            // At 562 by 92 the frame encloses the 549 by 70 table placed at (4, 16). The table
            // ends at 4 + 549 = 553 across and 16 + 70 = 86 down, both inside the frame.
            this.groupBox8.Size = new System.Drawing.Size(562, 92);
            this.groupBox8.TabIndex = 2;
            // TabStop false keeps focus off the frame itself. Its children still take or skip
            // focus according to their own settings.
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Global Faults";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 7;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            // Controls.Add(control, column, row) puts each caption in row 0 and its indicator in
            // row 1 of the same column. So label47 sits over porFaultBox, label48 over
            // thermalFaultBox, and so on up to column 6. Moving a fault to another column means
            // changing both of its calls to the same new column.
            this.tableLayoutPanel6.Controls.Add(this.label47, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.porFaultBox, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.label48, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.thermalFaultBox, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label49, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.spiFaultBox, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.label50, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.wdtFaultBox, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.label51, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.vddUVFaultBox, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.label52, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.uvWarnBox, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.label53, 6, 0);
            this.tableLayoutPanel6.Controls.Add(this.uvFaultBox, 6, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(4, 16);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // Row 0 is fixed at 30 pixels for the captions, and row 1 takes 100 percent of what is
            // left. With a table height of 70 that leaves 40 pixels. After a 3-pixel margin above
            // and below, 34 pixels remain, which is the height given to each indicator.
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(549, 70);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // label47
            // 
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            // All seven fault captions use 8 point Microsoft Sans Serif. The Configuration page
            // uses 8.25 point, so the two areas differ slightly in text size.
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // MiddleCenter centres the caption both across and down its 72 by 30 cell. Captions of
            // different lengths therefore stay centred over their own indicator.
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label47.Location = new System.Drawing.Point(3, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(72, 30);
            this.label47.TabIndex = 1;
            this.label47.Text = "POR";
            // 
            // porFaultBox
            // 
            this.porFaultBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.porFaultBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // TabStop false keeps keyboard focus from stopping on the indicator. It is reached by
            // the mouse, through the Click handler wired a few lines below.
            this.porFaultBox.TabStop = false;
            this.porFaultBox.Location = new System.Drawing.Point(3, 33);
            this.porFaultBox.Name = "porFaultBox";
            this.porFaultBox.Size = new System.Drawing.Size(72, 34);
            this.porFaultBox.TabIndex = 2;
            // A click on the POR indicator runs porFaultBox_Click. The other six indicators follow
            // the same pattern, each with its own handler named after its box.
            this.porFaultBox.Click += new System.EventHandler(this.porFaultBox_Click);
            // 
            // label48
            // 
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Columns step by 78 pixels, so the labels sit at x 3, 81, 159, 237, 315, 393 and 471.
            // Each x is the cell start plus the 3-pixel margin; for example, column 1 starts at
            // 78, so its label sits at 81.
            this.label48.Location = new System.Drawing.Point(81, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(72, 30);
            this.label48.TabIndex = 3;
            this.label48.Text = "Thermal Shutdown";
            // 
            // thermalFaultBox
            // 
            this.thermalFaultBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thermalFaultBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.thermalFaultBox.TabStop = false;
            this.thermalFaultBox.Location = new System.Drawing.Point(81, 33);
            this.thermalFaultBox.Name = "thermalFaultBox";
            this.thermalFaultBox.Size = new System.Drawing.Size(72, 34);
            this.thermalFaultBox.TabIndex = 4;
            // Clicking this indicator runs thermalFaultBox_Click, a handler separate from those of
            // the other six columns.
            this.thermalFaultBox.Click += new System.EventHandler(this.thermalFaultBox_Click);
            // 
            // label49
            // 
            this.label49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label49.Location = new System.Drawing.Point(159, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(72, 30);
            this.label49.TabIndex = 5;
            // SPI Error and SPI Watchdog take columns 2 and 3. Their indicators, spiFaultBox and
            // wdtFaultBox, are separate controls with separate handlers, so either can change
            // without the other.
            this.label49.Text = "SPI Error";
            // 
            // spiFaultBox
            // 
            this.spiFaultBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spiFaultBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.spiFaultBox.TabStop = false;
            this.spiFaultBox.Location = new System.Drawing.Point(159, 33);
            this.spiFaultBox.Name = "spiFaultBox";
            this.spiFaultBox.Size = new System.Drawing.Size(72, 34);
            this.spiFaultBox.TabIndex = 6;
            this.spiFaultBox.Click += new System.EventHandler(this.spiFaultBox_Click);
            // 
            // label50
            // 
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label50.Location = new System.Drawing.Point(237, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(72, 30);
            this.label50.TabIndex = 7;
            this.label50.Text = "SPI Watchdog";
            // 
            // wdtFaultBox
            // 
            this.wdtFaultBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wdtFaultBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wdtFaultBox.TabStop = false;
            this.wdtFaultBox.Location = new System.Drawing.Point(237, 33);
            this.wdtFaultBox.Name = "wdtFaultBox";
            this.wdtFaultBox.Size = new System.Drawing.Size(72, 34);
            this.wdtFaultBox.TabIndex = 8;
            // wdtFaultBox_Click is bound here. This is the only place the indicator gets a handler
            // in this method.
            this.wdtFaultBox.Click += new System.EventHandler(this.wdtFaultBox_Click);
            // 
            // label51
            // 
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label51.Location = new System.Drawing.Point(315, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(72, 30);
            this.label51.TabIndex = 9;
            // VDD UVLO takes column 4, the middle of the seven.
            this.label51.Text = "VDD UVLO";
            // 
            // vddUVFaultBox
            // 
            this.vddUVFaultBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vddUVFaultBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vddUVFaultBox.TabStop = false;
            this.vddUVFaultBox.Location = new System.Drawing.Point(315, 33);
            this.vddUVFaultBox.Name = "vddUVFaultBox";
            this.vddUVFaultBox.Size = new System.Drawing.Size(72, 34);
            this.vddUVFaultBox.TabIndex = 10;
            // The vddUVFaultBox handler is separate from those of the two supply undervoltage
            // indicators in columns 5 and 6.
            this.vddUVFaultBox.Click += new System.EventHandler(this.vddUVFaultBox_Click);
            // 
            // label52
            // 
            this.label52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label52.Location = new System.Drawing.Point(393, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(72, 30);
            this.label52.TabIndex = 11;
            // Column 5 holds the supply undervoltage warning and column 6 the fault. Their boxes
            // are uvWarnBox and uvFaultBox. A search for names ending in FaultBox finds uvFaultBox
            // but not uvWarnBox.
            this.label52.Text = "Supply UV Warning";
            // 
            // uvWarnBox
            // 
            this.uvWarnBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uvWarnBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.uvWarnBox.TabStop = false;
            this.uvWarnBox.Location = new System.Drawing.Point(393, 33);
            this.uvWarnBox.Name = "uvWarnBox";
            this.uvWarnBox.Size = new System.Drawing.Size(72, 34);
            this.uvWarnBox.TabIndex = 12;
            // uvWarnBox_Click runs on a click here, independently of uvFaultBox_Click in the next
            // column.
            this.uvWarnBox.Click += new System.EventHandler(this.uvWarnBox_Click);
            // 
            // label53
            // 
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label53.Location = new System.Drawing.Point(471, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(72, 30);
            this.label53.TabIndex = 13;
            this.label53.Text = "Supply UV Fault";
            // 
            // uvFaultBox
            // 
            this.uvFaultBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uvFaultBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.uvFaultBox.TabStop = false;
            this.uvFaultBox.Location = new System.Drawing.Point(471, 33);
            this.uvFaultBox.Name = "uvFaultBox";
            this.uvFaultBox.Size = new System.Drawing.Size(72, 34);
            this.uvFaultBox.TabIndex = 14;
            // uvFaultBox is the last cell of row 1. The seven indicators now fill columns 0 to 6
            // with no cell left empty.
            this.uvFaultBox.Click += new System.EventHandler(this.uvFaultBox_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox7);
            // Location (4, 22) and Size 807 by 497 place the page inside its tab control. The
            // right-hand group boxes fit within it, running from x 350 to 350 + 451 = 801 and from
            // y 6 to 282 + 210 = 492.
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(807, 497);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Configuration";
            this.tabPage2.UseVisualStyleBackColor = true;
            // groupBox4 gets the Range caption and the two current-range choices. All three sit on
            // one row, at y 137 to 139.
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.less800mABox);
            this.groupBox4.Controls.Add(this.greater800mABox);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(70, 139);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(42, 13);
            this.label44.TabIndex = 101;
            this.label44.Text = "Range:";
            // 
            // less800mABox
            // 
            this.less800mABox.AutoSize = true;
            this.less800mABox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The two range choices sit side by side at x 120 and 200, after the Range caption at
            // x 70. Each is 70 pixels wide, so the first ends at 190, 10 pixels before the second.
            this.less800mABox.Location = new System.Drawing.Point(120, 137);
            this.less800mABox.Name = "less800mABox";
            this.less800mABox.Size = new System.Drawing.Size(70, 17);
            this.less800mABox.TabIndex = 102;
            this.less800mABox.Text = "< 800mA";
            // CheckedChanged fires both when the user ticks the control and when code sets
            // Checked. Filling the page from code therefore also runs less800mABox_CheckedChanged.
            this.less800mABox.CheckedChanged += new System.EventHandler(this.less800mABox_CheckedChanged);
            // 
            // greater800mABox
            // 
            this.greater800mABox.AutoSize = true;
            this.greater800mABox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.greater800mABox.Location = new System.Drawing.Point(200, 137);
            this.greater800mABox.Name = "greater800mABox";
            this.greater800mABox.Size = new System.Drawing.Size(70, 17);
            this.greater800mABox.TabIndex = 103;
            this.greater800mABox.Text = "> 800mA";
            // greater800mABox has its own handler. Setting one range control from the other's
            // handler would run both handlers in turn.
            this.greater800mABox.CheckedChanged += new System.EventHandler(this.greater800mABox_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.wbOffCurrrentBox);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.wbOnThreshBox);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.wdEnableBox);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.wdTimeoutDurationBox);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.latchDisableBox);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.parallel12CheckBox);
            this.groupBox6.Controls.Add(this.parallel34CheckBox);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.rcbCheckBox);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.rc1Box);
            this.groupBox6.Controls.Add(this.rc2Box);
            this.groupBox6.Controls.Add(this.rc3Box);
            this.groupBox6.Controls.Add(this.rc4Box);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.fsKeepBox);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.keepStateBox1);
            this.groupBox6.Controls.Add(this.keepStateBox2);
            this.groupBox6.Controls.Add(this.keepStateBox3);
            this.groupBox6.Controls.Add(this.keepStateBox4);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.wbBlankBox);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.latchRadioButton);
            this.groupBox6.Controls.Add(this.retryRadioButton);
            // At (350, 6) with a size of 451 by 270, the Device box ends at y 276. That leaves 6
            // pixels before the ADC box starts at y 282.
            this.groupBox6.Location = new System.Drawing.Point(350, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(451, 270);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Device";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(140, 13);
            this.label28.TabIndex = 104;
            // The caption text ends in a space, like most captions in this group. The AutoSize
            // width includes that space.
            this.label28.Text = "Wire Break (on) Threshold: ";
            // 
            // wbOnThreshBox
            // 
            this.wbOnThreshBox.FormattingEnabled = true;
            this.wbOnThreshBox.Location = new System.Drawing.Point(193, 45);
            this.wbOnThreshBox.Name = "wbOnThreshBox";
            this.wbOnThreshBox.Size = new System.Drawing.Size(253, 21);
            this.wbOnThreshBox.TabIndex = 105;
            // The eight items, 000b to 111b, are in counting order, so the item at SelectedIndex n
            // is n written in three binary digits; for example, index 5 shows 101b. Reordering or
            // inserting items breaks this match for any code that reads SelectedIndex as the
            // value.
            this.wbOnThreshBox.Items.AddRange(new object[] {
            "000b",
            "001b",
            "010b",
            "011b",
            "100b",
            "101b",
            "110b",
            "111b"});
            // SelectedIndexChanged fires for a user pick and also when code sets SelectedIndex or
            // SelectedItem. No item is selected here, so the list starts with no selection.
            this.wbOnThreshBox.SelectedIndexChanged += new System.EventHandler(this.wbOnThreshBox_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 13);
            this.label24.TabIndex = 106;
            this.label24.Text = "Watchdog: ";
            // 
            // wdEnableBox
            // 
            this.wdEnableBox.AutoSize = true;
            // The watchdog enable at x 106 and the timeout list at x 250 share the row at y 72 to
            // 75. x 106 is the input column used by most Device rows.
            this.wdEnableBox.Location = new System.Drawing.Point(106, 74);
            this.wdEnableBox.Name = "wdEnableBox";
            this.wdEnableBox.Size = new System.Drawing.Size(60, 17);
            this.wdEnableBox.TabIndex = 107;
            this.wdEnableBox.Text = "Enable";
            this.wdEnableBox.CheckedChanged += new System.EventHandler(this.wdEnableBox_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(190, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(50, 13);
            this.label25.TabIndex = 108;
            this.label25.Text = "Timeout:";
            // 
            // wdTimeoutDurationBox
            // 
            this.wdTimeoutDurationBox.FormattingEnabled = true;
            this.wdTimeoutDurationBox.Location = new System.Drawing.Point(250, 72);
            this.wdTimeoutDurationBox.Name = "wdTimeoutDurationBox";
            this.wdTimeoutDurationBox.Size = new System.Drawing.Size(196, 21);
            this.wdTimeoutDurationBox.TabIndex = 109;
            // Four items, 00b to 11b, so SelectedIndex 0 to 3 equals the two-bit value shown; for
            // example, index 2 is 10b.
            this.wdTimeoutDurationBox.Items.AddRange(new object[] {
            "00b",
            "01b",
            "10b",
            "11b"});
            // The timeout list and the watchdog enable have separate handlers. The list raises its
            // event even while the enable box is unticked.
            this.wdTimeoutDurationBox.SelectedIndexChanged += new System.EventHandler(this.wdTimeoutDurationBox_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 102);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 110;
            this.label29.Text = "Fault Latch: ";
            // 
            // latchDisableBox
            // 
            this.latchDisableBox.AutoSize = true;
            this.latchDisableBox.Location = new System.Drawing.Point(106, 101);
            this.latchDisableBox.Name = "latchDisableBox";
            this.latchDisableBox.Size = new System.Drawing.Size(90, 17);
            this.latchDisableBox.TabIndex = 111;
            this.latchDisableBox.Text = "Latch Disable";
            // latchDisableBox on the Fault Latch row and the Latch / Auto Retry pair lower down
            // are separate controls with separate handlers.
            this.latchDisableBox.CheckedChanged += new System.EventHandler(this.latchDisableBox_CheckedChanged);
            // 
            // parallel34CheckBox
            // 
            this.parallel34CheckBox.AutoSize = true;
            // The 3 and 4 tick sits at x 180 on the row at y 133.
            // parallel34CheckBox_CheckedChanged runs on every change of Checked, whether it comes
            // from the user or from code.
            this.parallel34CheckBox.Location = new System.Drawing.Point(180, 133);
            this.parallel34CheckBox.Name = "parallel34CheckBox";
            this.parallel34CheckBox.Size = new System.Drawing.Size(62, 17);
            this.parallel34CheckBox.TabIndex = 112;
            this.parallel34CheckBox.Text = "3 and 4";
            this.parallel34CheckBox.CheckedChanged += new System.EventHandler(this.parallel34CheckBox_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 161);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 13);
            this.label27.TabIndex = 113;
            this.label27.Text = "Reverse Current Block: ";
            // 
            // rcbCheckBox
            // 
            this.rcbCheckBox.AutoSize = true;
            // The reverse current block enable at x 130 is followed on the same row by four
            // channel ticks at x 260, 298, 336 and 374. Each tick is 32 pixels wide with 6 pixels
            // between them, a step of 38.
            this.rcbCheckBox.Location = new System.Drawing.Point(130, 160);
            this.rcbCheckBox.Name = "rcbCheckBox";
            this.rcbCheckBox.Size = new System.Drawing.Size(60, 17);
            this.rcbCheckBox.TabIndex = 114;
            this.rcbCheckBox.Text = "Enable";
            this.rcbCheckBox.CheckedChanged += new System.EventHandler(this.rcbCheckBox_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(200, 161);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 13);
            this.label30.TabIndex = 115;
            this.label30.Text = "Channels:";
            // 
            // rc1Box
            // 
            this.rc1Box.AutoSize = true;
            this.rc1Box.Location = new System.Drawing.Point(260, 160);
            this.rc1Box.Name = "rc1Box";
            this.rc1Box.Size = new System.Drawing.Size(32, 17);
            this.rc1Box.TabIndex = 116;
            this.rc1Box.Text = "1";
            // rc1Box to rc4Box each have their own handler, so a channel's tick reaches the form
            // only through the handler bound to that box. A fifth tick would go at 374 + 38 = 412.
            this.rc1Box.CheckedChanged += new System.EventHandler(this.rc1Box_CheckedChanged);
            // 
            // rc2Box
            // 
            this.rc2Box.AutoSize = true;
            this.rc2Box.Location = new System.Drawing.Point(298, 160);
            this.rc2Box.Name = "rc2Box";
            this.rc2Box.Size = new System.Drawing.Size(32, 17);
            this.rc2Box.TabIndex = 117;
            this.rc2Box.Text = "2";
            this.rc2Box.CheckedChanged += new System.EventHandler(this.rc2Box_CheckedChanged);
            // 
            // rc3Box
            // 
            this.rc3Box.AutoSize = true;
            this.rc3Box.Location = new System.Drawing.Point(336, 160);
            this.rc3Box.Name = "rc3Box";
            this.rc3Box.Size = new System.Drawing.Size(32, 17);
            this.rc3Box.TabIndex = 118;
            this.rc3Box.Text = "3";
            this.rc3Box.CheckedChanged += new System.EventHandler(this.rc3Box_CheckedChanged);
            // 
            // rc4Box
            // 
            this.rc4Box.AutoSize = true;
            this.rc4Box.Location = new System.Drawing.Point(374, 160);
            this.rc4Box.Name = "rc4Box";
            this.rc4Box.Size = new System.Drawing.Size(32, 17);
            this.rc4Box.TabIndex = 119;
            this.rc4Box.Text = "4";
            this.rc4Box.CheckedChanged += new System.EventHandler(this.rc4Box_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 188);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 13);
            this.label45.TabIndex = 120;
            this.label45.Text = "Fail-safe: ";
            // 
            // fsKeepBox
            // 
            this.fsKeepBox.AutoSize = true;
            // The fail-safe Keep State tick uses the same x 106 input column as the watchdog and
            // latch rows above it.
            this.fsKeepBox.Location = new System.Drawing.Point(106, 187);
            this.fsKeepBox.Name = "fsKeepBox";
            this.fsKeepBox.Size = new System.Drawing.Size(80, 17);
            this.fsKeepBox.TabIndex = 121;
            this.fsKeepBox.Text = "Keep State";
            this.fsKeepBox.CheckedChanged += new System.EventHandler(this.fsKeepBox_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(200, 188);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(55, 13);
            this.label43.TabIndex = 122;
            this.label43.Text = "Channels:";
            // 
            // keepStateBox1
            // 
            this.keepStateBox1.AutoSize = true;
            this.keepStateBox1.Location = new System.Drawing.Point(260, 187);
            this.keepStateBox1.Name = "keepStateBox1";
            this.keepStateBox1.Size = new System.Drawing.Size(32, 17);
            this.keepStateBox1.TabIndex = 123;
            this.keepStateBox1.Text = "1";
            // The keep-state channel ticks reuse the x positions of rc1Box to rc4Box one row
            // lower, at y 187, so the two channel rows line up column by column.
            this.keepStateBox1.CheckedChanged += new System.EventHandler(this.keepStateBox1_CheckedChanged);
            // 
            // keepStateBox2
            // 
            this.keepStateBox2.AutoSize = true;
            this.keepStateBox2.Location = new System.Drawing.Point(298, 187);
            this.keepStateBox2.Name = "keepStateBox2";
            this.keepStateBox2.Size = new System.Drawing.Size(32, 17);
            this.keepStateBox2.TabIndex = 124;
            this.keepStateBox2.Text = "2";
            this.keepStateBox2.CheckedChanged += new System.EventHandler(this.keepStateBox2_CheckedChanged);
            // 
            // keepStateBox3
            // 
            this.keepStateBox3.AutoSize = true;
            this.keepStateBox3.Location = new System.Drawing.Point(336, 187);
            this.keepStateBox3.Name = "keepStateBox3";
            this.keepStateBox3.Size = new System.Drawing.Size(32, 17);
            this.keepStateBox3.TabIndex = 125;
            this.keepStateBox3.Text = "3";
            this.keepStateBox3.CheckedChanged += new System.EventHandler(this.keepStateBox3_CheckedChanged);
            // 
            // keepStateBox4
            // 
            this.keepStateBox4.AutoSize = true;
            this.keepStateBox4.Location = new System.Drawing.Point(374, 187);
            this.keepStateBox4.Name = "keepStateBox4";
            this.keepStateBox4.Size = new System.Drawing.Size(32, 17);
            this.keepStateBox4.TabIndex = 126;
            this.keepStateBox4.Text = "4";
            this.keepStateBox4.CheckedChanged += new System.EventHandler(this.keepStateBox4_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 215);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 13);
            this.label40.TabIndex = 127;
            this.label40.Text = "Wire Break Blanking: ";
            // 
            // wbBlankBox
            // 
            this.wbBlankBox.FormattingEnabled = true;
            // This list has the same x 193 and width 253 as wbOnThreshBox, so the two lists line
            // up. Its four items, 00b to 11b, map index to value the same way as in
            // wdTimeoutDurationBox.
            this.wbBlankBox.Location = new System.Drawing.Point(193, 212);
            this.wbBlankBox.Name = "wbBlankBox";
            this.wbBlankBox.Size = new System.Drawing.Size(253, 21);
            this.wbBlankBox.TabIndex = 128;
            this.wbBlankBox.Items.AddRange(new object[] {
            "00b",
            "01b",
            "10b",
            "11b"});
            // wbBlankBox_SelectedIndexChanged is also raised by programmatic changes to the
            // selection, not only by the user.
            this.wbBlankBox.SelectedIndexChanged += new System.EventHandler(this.wbBlankBox_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 242);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(85, 13);
            this.label41.TabIndex = 129;
            this.label41.Text = "Fault Behavior: ";
            // 
            // latchRadioButton
            // 
            this.latchRadioButton.AutoSize = true;
            // Latch and Auto Retry sit on the row at y 241, at x 106 and 180, the same x values as
            // the first two controls on the parallel row.
            this.latchRadioButton.Location = new System.Drawing.Point(106, 241);
            this.latchRadioButton.Name = "latchRadioButton";
            this.latchRadioButton.Size = new System.Drawing.Size(55, 17);
            this.latchRadioButton.TabIndex = 130;
            this.latchRadioButton.Text = "Latch";
            this.latchRadioButton.CheckedChanged += new System.EventHandler(this.latchRadioButton_CheckedChanged);
            // 
            // retryRadioButton
            // 
            this.retryRadioButton.AutoSize = true;
            this.retryRadioButton.Location = new System.Drawing.Point(180, 241);
            this.retryRadioButton.Name = "retryRadioButton";
            this.retryRadioButton.Size = new System.Drawing.Size(80, 17);
            this.retryRadioButton.TabIndex = 131;
            this.retryRadioButton.Text = "Auto Retry";
            // retryRadioButton and latchRadioButton each have their own CheckedChanged handler. A
            // switch from one to the other can therefore raise events on both.
            this.retryRadioButton.CheckedChanged += new System.EventHandler(this.retryRadioButton_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.adcEnableBox);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.adcInVoltageEnableBox);
            this.groupBox7.Controls.Add(this.adcCurEnableBox);
            this.groupBox7.Controls.Add(this.adcOutVoltageEnableBox);
            this.groupBox7.Controls.Add(this.adcTempEanableBox);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.curDisBox1);
            this.groupBox7.Controls.Add(this.curDisBox2);
            this.groupBox7.Controls.Add(this.curDisBox3);
            this.groupBox7.Controls.Add(this.curDisBox4);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.voutDisBox1);
            this.groupBox7.Controls.Add(this.voutDisBox2);
            this.groupBox7.Controls.Add(this.voutDisBox3);
            this.groupBox7.Controls.Add(this.voutDisBox4);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.tsnsDisBox1);
            this.groupBox7.Controls.Add(this.tsnsDisBox2);
            this.groupBox7.Controls.Add(this.tsnsDisBox3);
            this.groupBox7.Controls.Add(this.tsnsDisBox4);
            this.groupBox7.Controls.Add(this.label42);
            // At (350, 282) with a size of 451 by 210, the box ends at y 492, 5 pixels inside the
            // page's 497-pixel height.
            this.groupBox7.Location = new System.Drawing.Point(350, 282);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(451, 210);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ADC";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 13);
            this.label35.TabIndex = 132;
            this.label35.Text = "ADC: ";
            // 
            // adcEnableBox
            // 
            this.adcEnableBox.AutoSize = true;
            this.adcEnableBox.Location = new System.Drawing.Point(106, 21);
            this.adcEnableBox.Name = "adcEnableBox";
            this.adcEnableBox.Size = new System.Drawing.Size(60, 17);
            this.adcEnableBox.TabIndex = 133;
            this.adcEnableBox.Text = "Enable";
            // adcEnableBox_CheckedChanged runs for the overall ADC enable. Each conversion tick
            // below raises its own event separately.
            this.adcEnableBox.CheckedChanged += new System.EventHandler(this.adcEnableBox_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 49);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 13);
            this.label39.TabIndex = 134;
            this.label39.Text = "Conversions: ";
            // 
            // adcInVoltageEnableBox
            // 
            this.adcInVoltageEnableBox.AutoSize = true;
            // The four conversion ticks share y 48, at x 106, 196, 261 and 361. Each x is the
            // previous x plus the previous width plus 5: 106 + 85 + 5 = 196, 196 + 60 + 5 = 261,
            // and 261 + 95 + 5 = 361. Because the ticks size themselves to their text, a longer
            // caption can overlap the next tick unless these x values are moved.
            this.adcInVoltageEnableBox.Location = new System.Drawing.Point(106, 48);
            this.adcInVoltageEnableBox.Name = "adcInVoltageEnableBox";
            this.adcInVoltageEnableBox.Size = new System.Drawing.Size(85, 17);
            this.adcInVoltageEnableBox.TabIndex = 135;
            this.adcInVoltageEnableBox.Text = "Input Voltage";
            this.adcInVoltageEnableBox.CheckedChanged += new System.EventHandler(this.adcInVoltageEnableBox_CheckedChanged);
            // 
            // adcCurEnableBox
            // 
            this.adcCurEnableBox.AutoSize = true;
            this.adcCurEnableBox.Location = new System.Drawing.Point(196, 48);
            this.adcCurEnableBox.Name = "adcCurEnableBox";
            this.adcCurEnableBox.Size = new System.Drawing.Size(60, 17);
            this.adcCurEnableBox.TabIndex = 136;
            this.adcCurEnableBox.Text = "Current";
            this.adcCurEnableBox.CheckedChanged += new System.EventHandler(this.adcCurEnableBox_CheckedChanged);
            // 
            // adcOutVoltageEnableBox
            // 
            this.adcOutVoltageEnableBox.AutoSize = true;
            this.adcOutVoltageEnableBox.Location = new System.Drawing.Point(261, 48);
            this.adcOutVoltageEnableBox.Name = "adcOutVoltageEnableBox";
            this.adcOutVoltageEnableBox.Size = new System.Drawing.Size(95, 17);
            this.adcOutVoltageEnableBox.TabIndex = 137;
            this.adcOutVoltageEnableBox.Text = "Output Voltage";
            this.adcOutVoltageEnableBox.CheckedChanged += new System.EventHandler(this.adcOutVoltageEnableBox_CheckedChanged);
            // 
            // adcTempEanableBox
            // 
            this.adcTempEanableBox.AutoSize = true;
            this.adcTempEanableBox.Location = new System.Drawing.Point(361, 48);
            this.adcTempEanableBox.Name = "adcTempEanableBox";
            this.adcTempEanableBox.Size = new System.Drawing.Size(85, 17);
            this.adcTempEanableBox.TabIndex = 138;
            this.adcTempEanableBox.Text = "Temperature";
            // The field and its handler both carry the name adcTempEanableBox. Renaming one
            // without the other breaks this += line at compile time.
            this.adcTempEanableBox.CheckedChanged += new System.EventHandler(this.adcTempEanableBox_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 77);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 13);
            this.label38.TabIndex = 139;
            this.label38.Text = "Current Sense: ";
            // 
            // curDisBox1
            // 
            this.curDisBox1.AutoSize = true;
            // The three sense rows use one grid of four channel columns, at x 130, 168, 206 and
            // 244, a step of 38. There is one row each at y 76, 103 and 130.
            this.curDisBox1.Location = new System.Drawing.Point(130, 76);
            this.curDisBox1.Name = "curDisBox1";
            this.curDisBox1.Size = new System.Drawing.Size(32, 17);
            this.curDisBox1.TabIndex = 140;
            this.curDisBox1.Text = "1";
            // None of the twelve per-channel ticks in this group share a handler. Changing how a
            // channel is handled means editing the handler of every box involved.
            this.curDisBox1.CheckedChanged += new System.EventHandler(this.curDisBox1_CheckedChanged);
            // 
            // curDisBox2
            // 
            this.curDisBox2.AutoSize = true;
            this.curDisBox2.Location = new System.Drawing.Point(168, 76);
            this.curDisBox2.Name = "curDisBox2";
            this.curDisBox2.Size = new System.Drawing.Size(32, 17);
            this.curDisBox2.TabIndex = 141;
            this.curDisBox2.Text = "2";
            this.curDisBox2.CheckedChanged += new System.EventHandler(this.curDisBox2_CheckedChanged);
            // 
            // curDisBox3
            // 
            this.curDisBox3.AutoSize = true;
            this.curDisBox3.Location = new System.Drawing.Point(206, 76);
            this.curDisBox3.Name = "curDisBox3";
            this.curDisBox3.Size = new System.Drawing.Size(32, 17);
            this.curDisBox3.TabIndex = 142;
            this.curDisBox3.Text = "3";
            this.curDisBox3.CheckedChanged += new System.EventHandler(this.curDisBox3_CheckedChanged);
            // 
            // curDisBox4
            // 
            this.curDisBox4.AutoSize = true;
            this.curDisBox4.Location = new System.Drawing.Point(244, 76);
            this.curDisBox4.Name = "curDisBox4";
            this.curDisBox4.Size = new System.Drawing.Size(32, 17);
            this.curDisBox4.TabIndex = 143;
            this.curDisBox4.Text = "4";
            this.curDisBox4.CheckedChanged += new System.EventHandler(this.curDisBox4_CheckedChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 104);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 13);
            this.label37.TabIndex = 144;
            this.label37.Text = "Voltage Sense: ";
            // 
            // voutDisBox1
            // 
            this.voutDisBox1.AutoSize = true;
            this.voutDisBox1.Location = new System.Drawing.Point(130, 103);
            this.voutDisBox1.Name = "voutDisBox1";
            this.voutDisBox1.Size = new System.Drawing.Size(32, 17);
            this.voutDisBox1.TabIndex = 145;
            this.voutDisBox1.Text = "1";
            // voutDisBox1 opens the Voltage Sense row, one row below curDisBox1 and in the same
            // column.
            this.voutDisBox1.CheckedChanged += new System.EventHandler(this.voutDisBox1_CheckedChanged);
            // 
            // voutDisBox2
            // 
            this.voutDisBox2.AutoSize = true;
            this.voutDisBox2.Location = new System.Drawing.Point(168, 103);
            this.voutDisBox2.Name = "voutDisBox2";
            this.voutDisBox2.Size = new System.Drawing.Size(32, 17);
            this.voutDisBox2.TabIndex = 146;
            this.voutDisBox2.Text = "2";
            this.voutDisBox2.CheckedChanged += new System.EventHandler(this.voutDisBox2_CheckedChanged);
            // 
            // voutDisBox3
            // 
            this.voutDisBox3.AutoSize = true;
            this.voutDisBox3.Location = new System.Drawing.Point(206, 103);
            this.voutDisBox3.Name = "voutDisBox3";
            this.voutDisBox3.Size = new System.Drawing.Size(32, 17);
            this.voutDisBox3.TabIndex = 147;
            this.voutDisBox3.Text = "3";
            this.voutDisBox3.CheckedChanged += new System.EventHandler(this.voutDisBox3_CheckedChanged);
            // 
            // voutDisBox4
            // 
            this.voutDisBox4.AutoSize = true;
            this.voutDisBox4.Location = new System.Drawing.Point(244, 103);
            this.voutDisBox4.Name = "voutDisBox4";
            this.voutDisBox4.Size = new System.Drawing.Size(32, 17);
            this.voutDisBox4.TabIndex = 148;
            this.voutDisBox4.Text = "4";
            this.voutDisBox4.CheckedChanged += new System.EventHandler(this.voutDisBox4_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 131);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(100, 13);
            this.label36.TabIndex = 149;
            this.label36.Text = "Temperature Sense: ";
            // 
            // tsnsDisBox1
            // 
            this.tsnsDisBox1.AutoSize = true;
            this.tsnsDisBox1.Location = new System.Drawing.Point(130, 130);
            this.tsnsDisBox1.Name = "tsnsDisBox1";
            this.tsnsDisBox1.Size = new System.Drawing.Size(32, 17);
            this.tsnsDisBox1.TabIndex = 150;
            this.tsnsDisBox1.Text = "1";
            // tsnsDisBox1 opens the Temperature Sense row at y 130, the last of the three
            // per-channel rows.
            this.tsnsDisBox1.CheckedChanged += new System.EventHandler(this.tsnsDisBox1_CheckedChanged);
            // 
            // tsnsDisBox2
            // 
            this.tsnsDisBox2.AutoSize = true;
            this.tsnsDisBox2.Location = new System.Drawing.Point(168, 130);
            this.tsnsDisBox2.Name = "tsnsDisBox2";
            this.tsnsDisBox2.Size = new System.Drawing.Size(32, 17);
            this.tsnsDisBox2.TabIndex = 151;
            this.tsnsDisBox2.Text = "2";
            this.tsnsDisBox2.CheckedChanged += new System.EventHandler(this.tsnsDisBox2_CheckedChanged);
            // 
            // tsnsDisBox3
            // 
            this.tsnsDisBox3.AutoSize = true;
            this.tsnsDisBox3.Location = new System.Drawing.Point(206, 130);
            this.tsnsDisBox3.Name = "tsnsDisBox3";
            this.tsnsDisBox3.Size = new System.Drawing.Size(32, 17);
            this.tsnsDisBox3.TabIndex = 152;
            this.tsnsDisBox3.Text = "3";
            this.tsnsDisBox3.CheckedChanged += new System.EventHandler(this.tsnsDisBox3_CheckedChanged);
            // 
            // tsnsDisBox4
            // 
            this.tsnsDisBox4.AutoSize = true;
            this.tsnsDisBox4.Location = new System.Drawing.Point(244, 130);
            this.tsnsDisBox4.Name = "tsnsDisBox4";
            this.tsnsDisBox4.Size = new System.Drawing.Size(32, 17);
            this.tsnsDisBox4.TabIndex = 153;
            this.tsnsDisBox4.Text = "4";
            // tsnsDisBox4 is the last tick of the grid. Like every control configured in this
            // method, it shows only because it appears in its group box's Controls.Add list.
            this.tsnsDisBox4.CheckedChanged += new System.EventHandler(this.tsnsDisBox4_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 160);
            this.label42.Name = "label42";
            // With AutoSize on, the 250-pixel width is replaced by the width the note's text
            // needs. Lengthening the text can push it past the group box's 451-pixel width.
            this.label42.Size = new System.Drawing.Size(250, 13);
            this.label42.TabIndex = 154;
            this.label42.Text = "Ticked conversions and channels are sensed.";
        }
    }
}
