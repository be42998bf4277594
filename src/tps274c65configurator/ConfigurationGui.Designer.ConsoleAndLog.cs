/*
 * Lays out the Configuration tab's current-limit and fault/diagnostic settings, the Console Writer
 * and Log tabs, the device selector and the form itself, and then finishes layout for every
 * container. Each input control gets its list of choices, its position and an event handler of
 * this class, so user changes go straight to code elsewhere in the form. The order matters at the
 * end: child panels and group boxes end their layout suspension and initialization before their
 * parents, and the form resumes last, so the whole tree is laid out once. The method only builds
 * the interface; it selects no list entry and checks no box.
 */
namespace tps274c65configurator
{
    public partial class ConfigurationGui : System.Windows.Forms.Form
    {
        /// <summary>
        /// Places the rest of the Configuration tab, the Console Writer and Log tabs, the device
        /// choice and the form itself, then resumes layout.
        /// </summary>
        private void InitializeConsoleAndLog() {
            // Reads the resource set stored for this form's type; it is used only near the end to
            // load the window icon under the key "$this.Icon". If that resource is missing,
            // GetObject returns null and the cast leaves the form without a custom icon.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationGui));
            // 
            // parallel12CheckBox
            // 
            this.parallel12CheckBox.AutoSize = true;
            // Every child control here sets its own regular 8.25-point font. Without that, a
            // control takes its parent's font, and the group boxes below use a bold, underlined
            // 9-point font, so every label and box inside them would show bold and underlined.
            this.parallel12CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Placed on the same row as the "Parallel Channels:" label at (6,134). The label is 94
            // pixels wide and ends at x = 100, so the box starts 6 pixels to its right at x = 106.
            this.parallel12CheckBox.Location = new System.Drawing.Point(106, 133);
            this.parallel12CheckBox.Name = "parallel12CheckBox";
            this.parallel12CheckBox.Size = new System.Drawing.Size(62, 17);
            this.parallel12CheckBox.TabIndex = 46;
            this.parallel12CheckBox.Text = "1 and 2";
            this.parallel12CheckBox.UseVisualStyleBackColor = true;
            // Ticking or clearing the box raises CheckedChanged and runs the matching handler of
            // this form. The designer list sets no Checked value, so the handler runs only after a
            // later change, not while this method runs.
            this.parallel12CheckBox.CheckedChanged += new System.EventHandler(this.parallel12CheckBox_CheckedChanged);
            // 
            // wbOffCurrrentBox
            // 
            this.wbOffCurrrentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The Top, Left and Right anchor set just above keeps this combo box a fixed distance
            // from both side edges of its parent. When the parent gets wider, the box stretches;
            // it keeps its height.
            this.wbOffCurrrentBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOffCurrrentBox.FormattingEnabled = true;
            // The order of these four entries fixes each one's SelectedIndex: "50uA" is 0 and
            // "500uA" is 3. Any code that reads SelectedIndex depends on this order, so inserting
            // or reordering entries shifts which value an index stands for.
            this.wbOffCurrrentBox.Items.AddRange(new object[] {
            "50uA",
            "100uA",
            "200uA",
            "500uA"});
            this.wbOffCurrrentBox.Location = new System.Drawing.Point(193, 19);
            this.wbOffCurrrentBox.Name = "wbOffCurrrentBox";
            this.wbOffCurrrentBox.Size = new System.Drawing.Size(253, 21);
            this.wbOffCurrrentBox.TabIndex = 45;
            // SelectedIndexChanged fires when the user picks an entry and also when code assigns
            // SelectedIndex. No entry is selected here, so the index stays -1 until something else
            // sets it.
            this.wbOffCurrrentBox.SelectedIndexChanged += new System.EventHandler(this.wbOffCurrrentBox_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(6, 134);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(94, 13);
            this.label23.TabIndex = 44;
            // A plain caption. It is not linked to the checkbox in code; the two are paired only
            // by their matching vertical positions.
            this.label23.Text = "Parallel Channels: ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(6, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(159, 13);
            this.label22.TabIndex = 43;
            // Captions the pull-up current combo box, which starts at x = 193 on nearly the same
            // row (y = 19). The label is 159 pixels wide and starts at x = 6, so it ends at x =
            // 165.
            this.label22.Text = "Wire Break (off) Pull-up Current: ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.uvloMaskBox);
            this.groupBox5.Controls.Add(this.wbOnMaskBox);
            this.groupBox5.Controls.Add(this.wbOffMaskBox);
            this.groupBox5.Controls.Add(this.vsShortMaskBox);
            this.groupBox5.Controls.Add(this.rcbMaskBox);
            this.groupBox5.Controls.Add(this.ilimMaskBox);
            this.groupBox5.Controls.Add(this.wdErrorMaskBox);
            this.groupBox5.Controls.Add(this.spiMaskBox);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.shtVsCh1);
            this.groupBox5.Controls.Add(this.shtVsCh2);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.shtVsCh3);
            this.groupBox5.Controls.Add(this.shtVsCh4);
            this.groupBox5.Controls.Add(this.wbOffCh1);
            this.groupBox5.Controls.Add(this.wbOffCh2);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.wbOffCh3);
            this.groupBox5.Controls.Add(this.wbOffCh4);
            this.groupBox5.Controls.Add(this.wbOnCh1);
            this.groupBox5.Controls.Add(this.wbOnCh2);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.wbOnCh3);
            this.groupBox5.Controls.Add(this.wbOnCh4);
            // The bold, underlined 9-point font makes the "Fault/Diagnostics" caption a heading.
            // The children override it with their own fonts, so only the caption and the
            // deliberately bold sub-heading use this style.
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Stacks this box under the Current Limit box, which starts at y = 6 and is 220 pixels
            // tall, so it ends at y = 226. Starting at y = 232 leaves the same 6-pixel gap used at
            // the top and left edges. With a height of 260, it ends at y = 492.
            this.groupBox5.Location = new System.Drawing.Point(6, 232);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(338, 260);
            this.groupBox5.TabIndex = 1;
            // A group box cannot take focus. With TabStop off, the Tab key moves through its child
            // controls in their own TabIndex order.
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Fault/Diagnostics";
            // 
            // uvloMaskBox
            // 
            this.uvloMaskBox.AutoSize = true;
            this.uvloMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The eight mask checkboxes form three rows spaced 23 pixels apart (y = 115, 138,
            // 161). Under Voltage shares the third row with Wire Break On, which sits at x = 5.
            this.uvloMaskBox.Location = new System.Drawing.Point(106, 161);
            this.uvloMaskBox.Name = "uvloMaskBox";
            this.uvloMaskBox.Size = new System.Drawing.Size(94, 17);
            this.uvloMaskBox.TabIndex = 87;
            this.uvloMaskBox.Text = "Under Voltage";
            this.uvloMaskBox.UseVisualStyleBackColor = true;
            // Each fault mask checkbox has its own CheckedChanged handler. Renaming a control or a
            // handler means updating both the field and this wiring.
            this.uvloMaskBox.CheckedChanged += new System.EventHandler(this.uvloMaskBox_CheckedChanged);
            // 
            // wbOnMaskBox
            // 
            this.wbOnMaskBox.AutoSize = true;
            this.wbOnMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOnMaskBox.Location = new System.Drawing.Point(5, 161);
            this.wbOnMaskBox.Name = "wbOnMaskBox";
            this.wbOnMaskBox.Size = new System.Drawing.Size(96, 17);
            this.wbOnMaskBox.TabIndex = 86;
            this.wbOnMaskBox.Text = "Wire Break On";
            this.wbOnMaskBox.UseVisualStyleBackColor = true;
            this.wbOnMaskBox.CheckedChanged += new System.EventHandler(this.wbOnMaskBox_CheckedChanged);
            // 
            // wbOffMaskBox
            // 
            this.wbOffMaskBox.AutoSize = true;
            this.wbOffMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Wire Break Off ends the second row, after Reverse Current at x = 5 and Short-to-VS
            // at x = 114. It starts at x = 194 and is 96 pixels wide, so it ends at x = 290, well
            // inside the group box's 338-pixel width.
            this.wbOffMaskBox.Location = new System.Drawing.Point(194, 138);
            this.wbOffMaskBox.Name = "wbOffMaskBox";
            this.wbOffMaskBox.Size = new System.Drawing.Size(96, 17);
            this.wbOffMaskBox.TabIndex = 85;
            this.wbOffMaskBox.Text = "Wire Break Off";
            this.wbOffMaskBox.UseVisualStyleBackColor = true;
            this.wbOffMaskBox.CheckedChanged += new System.EventHandler(this.wbOffMaskBox_CheckedChanged);
            // 
            // vsShortMaskBox
            // 
            this.vsShortMaskBox.AutoSize = true;
            this.vsShortMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vsShortMaskBox.Location = new System.Drawing.Point(114, 138);
            this.vsShortMaskBox.Name = "vsShortMaskBox";
            this.vsShortMaskBox.Size = new System.Drawing.Size(80, 17);
            this.vsShortMaskBox.TabIndex = 84;
            this.vsShortMaskBox.Text = "Short-to-VS";
            this.vsShortMaskBox.UseVisualStyleBackColor = true;
            this.vsShortMaskBox.CheckedChanged += new System.EventHandler(this.vsShortMaskBox_CheckedChanged);
            // 
            // rcbMaskBox
            // 
            this.rcbMaskBox.AutoSize = true;
            this.rcbMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rcbMaskBox.Location = new System.Drawing.Point(5, 138);
            this.rcbMaskBox.Name = "rcbMaskBox";
            this.rcbMaskBox.Size = new System.Drawing.Size(103, 17);
            this.rcbMaskBox.TabIndex = 83;
            this.rcbMaskBox.Text = "Reverse Current";
            this.rcbMaskBox.UseVisualStyleBackColor = true;
            this.rcbMaskBox.CheckedChanged += new System.EventHandler(this.rcbMaskBox_CheckedChanged);
            // 
            // ilimMaskBox
            // 
            this.ilimMaskBox.AutoSize = true;
            this.ilimMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ilimMaskBox.Location = new System.Drawing.Point(186, 115);
            this.ilimMaskBox.Name = "ilimMaskBox";
            this.ilimMaskBox.Size = new System.Drawing.Size(84, 17);
            this.ilimMaskBox.TabIndex = 82;
            this.ilimMaskBox.Text = "Current Limit";
            this.ilimMaskBox.UseVisualStyleBackColor = true;
            this.ilimMaskBox.CheckedChanged += new System.EventHandler(this.ilimMaskBox_CheckedChanged);
            // 
            // wdErrorMaskBox
            // 
            this.wdErrorMaskBox.AutoSize = true;
            this.wdErrorMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wdErrorMaskBox.Location = new System.Drawing.Point(79, 115);
            this.wdErrorMaskBox.Name = "wdErrorMaskBox";
            this.wdErrorMaskBox.Size = new System.Drawing.Size(101, 17);
            this.wdErrorMaskBox.TabIndex = 81;
            this.wdErrorMaskBox.Text = "Watchdog Error";
            this.wdErrorMaskBox.UseVisualStyleBackColor = true;
            this.wdErrorMaskBox.CheckedChanged += new System.EventHandler(this.wdErrorMaskBox_CheckedChanged);
            // 
            // spiMaskBox
            // 
            this.spiMaskBox.AutoSize = true;
            this.spiMaskBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The masks' TabIndex values run 80 to 87 in reading order. SPI Error, Watchdog Error
            // and Current Limit (80–82) fill the first row, the next three (83–85) the second row,
            // and the last two (86–87) the third row.
            this.spiMaskBox.Location = new System.Drawing.Point(5, 115);
            this.spiMaskBox.Name = "spiMaskBox";
            this.spiMaskBox.Size = new System.Drawing.Size(68, 17);
            this.spiMaskBox.TabIndex = 80;
            this.spiMaskBox.Text = "SPI Error";
            this.spiMaskBox.UseVisualStyleBackColor = true;
            this.spiMaskBox.CheckedChanged += new System.EventHandler(this.spiMaskBox_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            // A bold, underlined sub-heading in the smaller 8.25-point size. It sets the "Fault
            // Masking:" rows apart from the per-channel enable rows above it. It takes no input
            // and has no handler.
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(4, 95);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 13);
            this.label34.TabIndex = 20;
            this.label34.Text = "Fault Masking:";
            // 
            // shtVsCh1
            // 
            this.shtVsCh1.AutoSize = true;
            this.shtVsCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The four channel checkboxes in each enable row sit at x = 128, 166, 204 and 242, 38
            // pixels apart. Each box is 32 pixels wide, so there is 6 pixels between neighbours.
            // The Short-to-VS row is at y = 67.
            this.shtVsCh1.Location = new System.Drawing.Point(128, 67);
            this.shtVsCh1.Name = "shtVsCh1";
            this.shtVsCh1.Size = new System.Drawing.Size(32, 17);
            this.shtVsCh1.TabIndex = 79;
            this.shtVsCh1.Text = "1";
            this.shtVsCh1.UseVisualStyleBackColor = true;
            // Each channel in each enable row has its own handler, one per control: shtVsCh1
            // through shtVsCh4 here, and likewise wbOff and wbOn. Each handler therefore knows its
            // channel from which method runs, not from the sender.
            this.shtVsCh1.CheckedChanged += new System.EventHandler(this.shtVsCh1_CheckedChanged);
            // 
            // shtVsCh2
            // 
            this.shtVsCh2.AutoSize = true;
            this.shtVsCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shtVsCh2.Location = new System.Drawing.Point(166, 67);
            this.shtVsCh2.Name = "shtVsCh2";
            this.shtVsCh2.Size = new System.Drawing.Size(32, 17);
            this.shtVsCh2.TabIndex = 78;
            this.shtVsCh2.Text = "2";
            this.shtVsCh2.UseVisualStyleBackColor = true;
            this.shtVsCh2.CheckedChanged += new System.EventHandler(this.shtVsCh2_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(4, 68);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 13);
            this.label33.TabIndex = 75;
            // The caption at x = 4 is 100 pixels wide and ends at x = 104. That leaves room before
            // the first channel checkbox at x = 128, which all three enable rows share.
            this.label33.Text = "Short-to-VS Enable:";
            // 
            // shtVsCh3
            // 
            this.shtVsCh3.AutoSize = true;
            this.shtVsCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shtVsCh3.Location = new System.Drawing.Point(204, 67);
            this.shtVsCh3.Name = "shtVsCh3";
            this.shtVsCh3.Size = new System.Drawing.Size(32, 17);
            this.shtVsCh3.TabIndex = 77;
            this.shtVsCh3.Text = "3";
            this.shtVsCh3.UseVisualStyleBackColor = true;
            this.shtVsCh3.CheckedChanged += new System.EventHandler(this.shtVsCh3_CheckedChanged);
            // 
            // shtVsCh4
            // 
            this.shtVsCh4.AutoSize = true;
            this.shtVsCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shtVsCh4.Location = new System.Drawing.Point(242, 67);
            this.shtVsCh4.Name = "shtVsCh4";
            this.shtVsCh4.Size = new System.Drawing.Size(32, 17);
            this.shtVsCh4.TabIndex = 76;
            this.shtVsCh4.Text = "4";
            this.shtVsCh4.UseVisualStyleBackColor = true;
            this.shtVsCh4.CheckedChanged += new System.EventHandler(this.shtVsCh4_CheckedChanged);
            // 
            // wbOffCh1
            // 
            this.wbOffCh1.AutoSize = true;
            this.wbOffCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The Wirebreak (Off) row sits at y = 44, 23 pixels below the Wirebreak (On) row at y
            // = 21 and 23 pixels above the Short-to-VS row at y = 67.
            this.wbOffCh1.Location = new System.Drawing.Point(128, 44);
            this.wbOffCh1.Name = "wbOffCh1";
            this.wbOffCh1.Size = new System.Drawing.Size(32, 17);
            this.wbOffCh1.TabIndex = 74;
            this.wbOffCh1.Text = "1";
            this.wbOffCh1.UseVisualStyleBackColor = true;
            this.wbOffCh1.CheckedChanged += new System.EventHandler(this.wbOffCh1_CheckedChanged);
            // 
            // wbOffCh2
            // 
            this.wbOffCh2.AutoSize = true;
            this.wbOffCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOffCh2.Location = new System.Drawing.Point(166, 44);
            this.wbOffCh2.Name = "wbOffCh2";
            this.wbOffCh2.Size = new System.Drawing.Size(32, 17);
            this.wbOffCh2.TabIndex = 73;
            this.wbOffCh2.Text = "2";
            this.wbOffCh2.UseVisualStyleBackColor = true;
            this.wbOffCh2.CheckedChanged += new System.EventHandler(this.wbOffCh2_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(4, 45);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(118, 13);
            this.label32.TabIndex = 70;
            // This caption and the Wirebreak (On) caption are both 118 pixels wide. Starting at x
            // = 4 and x = 5, they end at x = 122 and 123, just before the channel column at x =
            // 128.
            this.label32.Text = "Wirebreak (Off) Enable:";
            // 
            // wbOffCh3
            // 
            this.wbOffCh3.AutoSize = true;
            this.wbOffCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOffCh3.Location = new System.Drawing.Point(204, 44);
            this.wbOffCh3.Name = "wbOffCh3";
            this.wbOffCh3.Size = new System.Drawing.Size(32, 17);
            this.wbOffCh3.TabIndex = 72;
            this.wbOffCh3.Text = "3";
            this.wbOffCh3.UseVisualStyleBackColor = true;
            this.wbOffCh3.CheckedChanged += new System.EventHandler(this.wbOffCh3_CheckedChanged);
            // 
            // wbOffCh4
            // 
            this.wbOffCh4.AutoSize = true;
            this.wbOffCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOffCh4.Location = new System.Drawing.Point(242, 44);
            this.wbOffCh4.Name = "wbOffCh4";
            this.wbOffCh4.Size = new System.Drawing.Size(32, 17);
            this.wbOffCh4.TabIndex = 71;
            this.wbOffCh4.Text = "4";
            this.wbOffCh4.UseVisualStyleBackColor = true;
            this.wbOffCh4.CheckedChanged += new System.EventHandler(this.wbOffCh4_CheckedChanged);
            // 
            // wbOnCh1
            // 
            this.wbOnCh1.AutoSize = true;
            this.wbOnCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Top enable row at y = 21. Channel 1 uses the same x = 128 column as the rows below,
            // so the three rows line up vertically by channel.
            this.wbOnCh1.Location = new System.Drawing.Point(128, 21);
            this.wbOnCh1.Name = "wbOnCh1";
            this.wbOnCh1.Size = new System.Drawing.Size(32, 17);
            this.wbOnCh1.TabIndex = 69;
            this.wbOnCh1.Text = "1";
            this.wbOnCh1.UseVisualStyleBackColor = true;
            this.wbOnCh1.CheckedChanged += new System.EventHandler(this.wbOnCh1_CheckedChanged);
            // 
            // wbOnCh2
            // 
            this.wbOnCh2.AutoSize = true;
            this.wbOnCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOnCh2.Location = new System.Drawing.Point(166, 21);
            this.wbOnCh2.Name = "wbOnCh2";
            this.wbOnCh2.Size = new System.Drawing.Size(32, 17);
            this.wbOnCh2.TabIndex = 68;
            this.wbOnCh2.Text = "2";
            this.wbOnCh2.UseVisualStyleBackColor = true;
            this.wbOnCh2.CheckedChanged += new System.EventHandler(this.wbOnCh2_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(5, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 13);
            this.label31.TabIndex = 62;
            this.label31.Text = "Wirebreak (On) Enable:";
            // 
            // wbOnCh3
            // 
            this.wbOnCh3.AutoSize = true;
            this.wbOnCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOnCh3.Location = new System.Drawing.Point(204, 21);
            this.wbOnCh3.Name = "wbOnCh3";
            this.wbOnCh3.Size = new System.Drawing.Size(32, 17);
            this.wbOnCh3.TabIndex = 67;
            this.wbOnCh3.Text = "3";
            this.wbOnCh3.UseVisualStyleBackColor = true;
            this.wbOnCh3.CheckedChanged += new System.EventHandler(this.wbOnCh3_CheckedChanged);
            // 
            // wbOnCh4
            // 
            this.wbOnCh4.AutoSize = true;
            this.wbOnCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbOnCh4.Location = new System.Drawing.Point(242, 21);
            this.wbOnCh4.Name = "wbOnCh4";
            this.wbOnCh4.Size = new System.Drawing.Size(32, 17);
            this.wbOnCh4.TabIndex = 66;
            this.wbOnCh4.Text = "4";
            this.wbOnCh4.UseVisualStyleBackColor = true;
            this.wbOnCh4.CheckedChanged += new System.EventHandler(this.wbOnCh4_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.inrushLimitBox);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.ilimBehaviorBox);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.separateIlimBox);
            this.groupBox4.Controls.Add(this.chan34CurrentLimitBox);
            this.groupBox4.Controls.Add(this.chan34DurationBox);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.chan12CurrentLimitBox);
            this.groupBox4.Controls.Add(this.chan12DurationBox);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            // Uses the same heading style as groupBox5 so the two stacked boxes match. Children
            // again set their own fonts to avoid inheriting bold underline.
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Sits at the top left of its tab page with a 6-pixel margin. Its 220-pixel height
            // sets where groupBox5 must start (y = 232).
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(338, 220);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Current Limit";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Shares TabIndex 20 with the "Fault Masking:" label. The two are in different group
            // boxes, so each value is counted only among its own siblings, and labels are skipped
            // by Tab anyway.
            this.label26.Location = new System.Drawing.Point(7, 139);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 13);
            this.label26.TabIndex = 20;
            this.label26.Text = "Settings:";
            // 
            // inrushLimitBox
            // 
            this.inrushLimitBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inrushLimitBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inrushLimitBox.FormattingEnabled = true;
            // Four inrush choices, indices 0 to 3, in the order shown. The escaped quotes make the
            // word "duration" appear in quotation marks in the list, pointing to the Duration
            // combo boxes above.
            this.inrushLimitBox.Items.AddRange(new object[] {
            "Current limit 1x level during \"duration\"",
            "Current limit 2x level during \"duration\"",
            "Current limit 0.5x level during \"duration\"",
            "Current limit fixed 2.6A during \"duration\""});
            // The inrush and behavior combo boxes both start at x = 87 and are 243 pixels wide.
            // Each ends at x = 330, 8 pixels inside the 338-pixel group box, and the right anchor
            // keeps that margin if the box widens.
            this.inrushLimitBox.Location = new System.Drawing.Point(87, 185);
            this.inrushLimitBox.Name = "inrushLimitBox";
            this.inrushLimitBox.Size = new System.Drawing.Size(243, 21);
            this.inrushLimitBox.TabIndex = 19;
            // Like the other combo boxes here, this one starts with SelectedIndex -1. Its handler
            // first runs when a selection is made after construction.
            this.inrushLimitBox.SelectedIndexChanged += new System.EventHandler(this.inrushLimitBox_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(7, 187);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 13);
            this.label21.TabIndex = 18;
            this.label21.Text = "Inrush Limit:";
            // 
            // ilimBehaviorBox
            // 
            this.ilimBehaviorBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ilimBehaviorBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ilimBehaviorBox.FormattingEnabled = true;
            // Two behavior choices: index 0 is "Inrush current clamping" and index 1 is "Inrush
            // before FET shutoff".
            this.ilimBehaviorBox.Items.AddRange(new object[] {
            "Inrush current clamping",
            "Inrush before FET shutoff"});
            this.ilimBehaviorBox.Location = new System.Drawing.Point(87, 156);
            this.ilimBehaviorBox.Name = "ilimBehaviorBox";
            this.ilimBehaviorBox.Size = new System.Drawing.Size(243, 21);
            this.ilimBehaviorBox.TabIndex = 17;
            // The behavior and inrush selections have separate handlers, so each change is handled
            // on its own.
            this.ilimBehaviorBox.SelectedIndexChanged += new System.EventHandler(this.ilimBehaviorBox_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(7, 158);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 13);
            this.label20.TabIndex = 16;
            this.label20.Text = "Behavior:";
            // 
            // separateIlimBox
            // 
            this.separateIlimBox.AutoSize = true;
            this.separateIlimBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Placed on the "Channels 3 and 4:" heading row (label18 at y = 82). Its position ties
            // the option to the channel 3/4 limit and duration boxes right below it.
            this.separateIlimBox.Location = new System.Drawing.Point(119, 81);
            this.separateIlimBox.Name = "separateIlimBox";
            this.separateIlimBox.Size = new System.Drawing.Size(155, 17);
            this.separateIlimBox.TabIndex = 15;
            this.separateIlimBox.Text = "Use Separate Currrent Limit";
            this.separateIlimBox.UseVisualStyleBackColor = true;
            // Toggling this checkbox runs separateIlimBox_CheckedChanged. How that affects the
            // channel 3/4 boxes is decided there, not here.
            this.separateIlimBox.CheckedChanged += new System.EventHandler(this.separateIlimBox_CheckedChanged);
            // 
            // chan34CurrentLimitBox
            // 
            this.chan34CurrentLimitBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chan34CurrentLimitBox.FormattingEnabled = true;
            // Sixteen current limits, indices 0 to 15. They rise in 0.1 A steps from "0.3A" (index
            // 0) to "1.0A" (index 7), then in 0.2 A steps to "2.6A" (index 15). For example, index
            // 9 is "1.4A". This list matches the channel 1/2 list entry for entry, so the same
            // index means the same value in both.
            this.chan34CurrentLimitBox.Items.AddRange(new object[] {
            "0.3A",
            "0.4A",
            "0.5A",
            "0.6A",
            "0.7A",
            "0.8A",
            "0.9A",
            "1.0A",
            "1.2A",
            "1.4A",
            "1.6A",
            "1.8A",
            "2.0A",
            "2.2A",
            "2.4A",
            "2.6A"});
            // The channel 3/4 limit box has no anchor, so it keeps a fixed width of 119 pixels. It
            // starts at x = 42, just right of the 31-pixel "Limit:" label at x = 5.
            this.chan34CurrentLimitBox.Location = new System.Drawing.Point(42, 105);
            this.chan34CurrentLimitBox.Name = "chan34CurrentLimitBox";
            this.chan34CurrentLimitBox.Size = new System.Drawing.Size(119, 21);
            this.chan34CurrentLimitBox.TabIndex = 14;
            this.chan34CurrentLimitBox.SelectedIndexChanged += new System.EventHandler(this.chan34CurrentLimitBox_SelectedIndexChanged);
            // 
            // chan34DurationBox
            // 
            this.chan34DurationBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chan34DurationBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chan34DurationBox.FormattingEnabled = true;
            // Sixteen durations, indices 0 to 15. They rise by 2 ms up to "12ms" (index 6), by 4
            // ms up to "32ms" (index 11), and by 8 ms after that, with "65ms" last at index 15.
            // The channel 1/2 list is identical.
            this.chan34DurationBox.Items.AddRange(new object[] {
            "0ms",
            "2ms",
            "4ms",
            "6ms",
            "8ms",
            "10ms",
            "12ms",
            "16ms",
            "20ms",
            "24ms",
            "28ms",
            "32ms",
            "40ms",
            "48ms",
            "56ms",
            "65ms"});
            // Starts at x = 224, after the "Duration:" label that starts at x = 168 and is 50
            // pixels wide. Its right anchor lets it stretch with the group box.
            this.chan34DurationBox.Location = new System.Drawing.Point(224, 105);
            this.chan34DurationBox.Name = "chan34DurationBox";
            this.chan34DurationBox.Size = new System.Drawing.Size(106, 21);
            this.chan34DurationBox.TabIndex = 13;
            this.chan34DurationBox.SelectedIndexChanged += new System.EventHandler(this.chan34DurationBox_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(168, 107);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Duration:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(5, 107);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Limit:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(7, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 10;
            this.label18.Text = "Channels 3 and 4:";
            // 
            // chan12CurrentLimitBox
            // 
            this.chan12CurrentLimitBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chan12CurrentLimitBox.FormattingEnabled = true;
            // The same sixteen entries as the channel 3/4 limit box. If they are kept in the same
            // order, one SelectedIndex means one current value for both channel pairs.
            this.chan12CurrentLimitBox.Items.AddRange(new object[] {
            "0.3A",
            "0.4A",
            "0.5A",
            "0.6A",
            "0.7A",
            "0.8A",
            "0.9A",
            "1.0A",
            "1.2A",
            "1.4A",
            "1.6A",
            "1.8A",
            "2.0A",
            "2.2A",
            "2.4A",
            "2.6A"});
            // The first channel-pair row sits at y = 47, 58 pixels above the matching channel 3/4
            // row at y = 105. Both limit boxes start at x = 42.
            this.chan12CurrentLimitBox.Location = new System.Drawing.Point(42, 47);
            this.chan12CurrentLimitBox.Name = "chan12CurrentLimitBox";
            this.chan12CurrentLimitBox.Size = new System.Drawing.Size(119, 21);
            this.chan12CurrentLimitBox.TabIndex = 9;
            this.chan12CurrentLimitBox.SelectedIndexChanged += new System.EventHandler(this.chan12CurrentLimitBox_SelectedIndexChanged);
            // 
            // chan12DurationBox
            // 
            this.chan12DurationBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chan12DurationBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chan12DurationBox.FormattingEnabled = true;
            // The same duration list as for channels 3 and 4, so index 7 is "16ms" in both boxes.
            this.chan12DurationBox.Items.AddRange(new object[] {
            "0ms",
            "2ms",
            "4ms",
            "6ms",
            "8ms",
            "10ms",
            "12ms",
            "16ms",
            "20ms",
            "24ms",
            "28ms",
            "32ms",
            "40ms",
            "48ms",
            "56ms",
            "65ms"});
            // The channel 1/2 duration box starts at x = 226 and its label at x = 170. The channel
            // 3/4 pair sits 2 pixels further left at 224 and 168, so the gap between each label
            // and its box is the same in both rows.
            this.chan12DurationBox.Location = new System.Drawing.Point(226, 47);
            this.chan12DurationBox.Name = "chan12DurationBox";
            this.chan12DurationBox.Size = new System.Drawing.Size(106, 21);
            this.chan12DurationBox.TabIndex = 8;
            this.chan12DurationBox.SelectedIndexChanged += new System.EventHandler(this.chan12DurationBox_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(170, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Duration:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(7, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Limit:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            // First band heading in the Current Limit box. It has TabIndex 0, the lowest in this
            // group box.
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(7, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Channels 1 and 2:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.commandBox);
            this.tabPage3.Controls.Add(this.sendCommandButton);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.commandLogBox);
            // Location (4,22) and size 807×497 match the Log tab exactly. The tab control uses
            // this offset and size for every page, leaving room above for the tab headers.
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(807, 497);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Console Writer";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(146, 13);
            this.label12.TabIndex = 7;
            // A static hint for the read command: the word READ followed by a register number in
            // hex. It only displays text; parsing happens in the command handlers.
            this.label12.Text = "2) READ <REG_NUM_HEX>";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(227, 13);
            this.label10.TabIndex = 6;
            // Hint for the write command: the register number and then the value, both in hex and
            // separated by spaces.
            this.label10.Text = "1) WRITE <REG_NUM_HEX> <VALUE HEX>";
            // 
            // commandBox
            // 
            this.commandBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Bottom, Left and Right anchors keep the input line pinned to the bottom of the tab
            // and let it widen with the window. It starts at x = 4 and is 719 pixels wide, so it
            // ends at x = 723.
            this.commandBox.Location = new System.Drawing.Point(4, 470);
            this.commandBox.Name = "commandBox";
            this.commandBox.Size = new System.Drawing.Size(719, 20);
            this.commandBox.TabIndex = 5;
            // KeyDown goes to commandBox_KeyDown, so key presses in the input line can be handled
            // there as well as through the Send button.
            this.commandBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commandBox_KeyDown);
            // 
            // sendCommandButton
            // 
            this.sendCommandButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The button starts at x = 729, 6 pixels after the input line ends at x = 723. Its
            // Bottom and Right anchors keep it in the lower right corner as the window resizes.
            this.sendCommandButton.Location = new System.Drawing.Point(729, 470);
            this.sendCommandButton.Name = "sendCommandButton";
            this.sendCommandButton.Size = new System.Drawing.Size(75, 23);
            this.sendCommandButton.TabIndex = 4;
            this.sendCommandButton.Text = "Send";
            this.sendCommandButton.UseVisualStyleBackColor = true;
            // Clicking Send runs sendCommandButton_Click.
            this.sendCommandButton.Click += new System.EventHandler(this.sendCommandButton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "Commands:";
            // 
            // commandLogBox
            // 
            this.commandLogBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides, the transcript box grows in both directions with the
            // tab. It starts at y = 71, just below the hint labels, and is 392 pixels tall, so it
            // ends at y = 463, 7 pixels above the input line at y = 470.
            this.commandLogBox.Location = new System.Drawing.Point(3, 71);
            this.commandLogBox.Multiline = true;
            this.commandLogBox.Name = "commandLogBox";
            // ReadOnly stops the user from typing in the transcript, but code can still set or
            // append its Text. The vertical scroll bar lets long histories scroll.
            this.commandLogBox.ReadOnly = true;
            this.commandLogBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commandLogBox.Size = new System.Drawing.Size(801, 392);
            this.commandLogBox.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.logTextBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(807, 497);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Log";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // logTextBox
            // 
            this.logTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The box is inset 4 pixels from the top left corner and is 800×490, so it ends at
            // (804,494) on the 807×497 page. The four-side anchor keeps those margins as the page
            // resizes.
            this.logTextBox.Location = new System.Drawing.Point(4, 4);
            this.logTextBox.Multiline = true;
            this.logTextBox.Name = "logTextBox";
            // Read-only and multiline, with a vertical scroll bar, like the console transcript.
            // Text appears here only when code writes it.
            this.logTextBox.ReadOnly = true;
            this.logTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logTextBox.Size = new System.Drawing.Size(800, 490);
            this.logTextBox.TabIndex = 0;
            // 
            // deviceSelectorCombo
            // 
            this.deviceSelectorCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // This selector uses a bold 8-point font, set explicitly instead of taking the form's
            // font.
            this.deviceSelectorCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceSelectorCombo.FormattingEnabled = true;
            // Two entries whose text includes the address shown to the user. Index 0 is "Device
            // #1" and index 1 is "Device #2". Any code that picks a device by SelectedIndex
            // depends on this order.
            this.deviceSelectorCombo.Items.AddRange(new object[] {
            "Device #1 (Addr: 0x02)",
            "Device #2 (Addr: 0x05)"});
            // Sits on the form itself, above the tab control. It starts at x = 67, 4 pixels after
            // the "Device:" label ends at x = 63, and is 756 pixels wide, so it ends at x = 823,
            // 11 pixels inside the 834-pixel client area.
            this.deviceSelectorCombo.Location = new System.Drawing.Point(67, 26);
            this.deviceSelectorCombo.Margin = new System.Windows.Forms.Padding(2);
            this.deviceSelectorCombo.Name = "deviceSelectorCombo";
            this.deviceSelectorCombo.Size = new System.Drawing.Size(756, 21);
            this.deviceSelectorCombo.TabIndex = 2;
            // Changing the device runs deviceSelectorCombo_SelectedIndexChanged. This method
            // selects no entry, so the selector starts empty unless code sets it later.
            this.deviceSelectorCombo.SelectedIndexChanged += new System.EventHandler(this.deviceSelectorCombo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The label starts at (9,29) and is 54 pixels wide, so it ends at x = 63. It sits 3
            // pixels lower than the combo box at y = 26, which roughly centers its 15-pixel text
            // on the 21-pixel box.
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Device:";
            // 
            // ConfigurationGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Sets the inside of the window, excluding borders and the title bar, to 834×598. All
            // child coordinates in this method are measured within this area.
            this.ClientSize = new System.Drawing.Size(834, 598);
            // Controls.Add appends to the collection, and index 0 is the top of the z-order. So
            // the tab control, added first, is frontmost, and the device selector, added last, is
            // at the back.
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.deviceSelectorCombo);
            // Loads the window icon from the resource manager created at the start of the method,
            // using the "$this.Icon" key.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            // Makes menuStrip1 the form's main menu, so it is the strip that keyboard menu
            // activation and MDI menu merging use.
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            // Stops the user from shrinking the window below 839×597. The anchored controls above
            // only stretch, so this keeps them from being squeezed past their designed positions.
            this.MinimumSize = new System.Drawing.Size(839, 597);
            this.Name = "ConfigurationGui";
            this.Text = "TSP274C65 Configurator v1.0.0";
            // FormClosing runs ConfigurationGui_FormClosing before the window closes, and the
            // handler can cancel through its event arguments.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigurationGui_FormClosing);
            // Load runs ConfigurationGui_Load once, before the form is first shown. By then every
            // control, list and handler set up in this method is in place.
            this.Load += new System.EventHandler(this.ConfigurationGui_Load);
            // Ends the layout suspension of each container, from inner to outer.
            // ResumeLayout(false) allows layout again without running it immediately, and
            // PerformLayout on containers with auto-sized children then lays them out once.
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            // Each table layout panel resumes its layout, and the fault indicator inside it gets
            // EndInit. EndInit tells an ISupportInitialize control that its property setting is
            // finished, so it can apply the settings together.
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faultBox4)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faultBox3)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faultBox2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faultBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.senseChart)).EndInit();
            // The tab page holding the per-channel fault grid resumes next. Its indicators below
            // all get EndInit before their containing boxes resume.
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh4)).EndInit();
            // The enclosing group boxes resume after their table panels, so inner layouts are
            // complete before the outer ones are measured.
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.porFaultBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermalFaultBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiFaultBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wdtFaultBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vddUVFaultBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvWarnBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvFaultBox)).EndInit();
            // The Configuration tab page and its group boxes resume here, including the
            // current-limit and fault/diagnostic boxes built at the top of this method.
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            // groupBox5 and groupBox4 each get PerformLayout after resuming, because their
            // auto-sized checkboxes and labels need one layout pass to get their final sizes.
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            // The Console Writer and Log tabs resume before the form, keeping the
            // children-before-parent order.
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            // The form resumes last. PerformLayout then lays out the tab control, menu, status
            // strip and device selector once, with every child container already finalized.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
