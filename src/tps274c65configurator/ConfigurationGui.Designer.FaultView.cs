/*
 * Builds the Fault View tab in one pass. It sets layout, fonts, images and event wiring on
 * controls the form already holds as fields, and it creates only the chart area, legend, title,
 * axis label and four series as locals. The LED and channel check lists pass their check changes
 * to ItemCheck handlers, and the current chart gets one spline series per channel, all hidden at
 * start. The tab holds a grid of picture boxes with one Click handler per fault row and channel, a
 * statistics panel of caption and value labels, and a bottom row of update controls. Every line
 * dereferences a field control, so this must run after those fields are constructed, or it throws
 * NullReferenceException.
 */
#region "Libraries"
using System;
using System.Windows.Forms.DataVisualization.Charting;
#region "System Libraries"
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using clr = System.ComponentModel;
#endregion
#endregion
namespace tps274c65configurator
{
    public partial class ConfigurationGui : Form
    {
        #region "Form Initalization"
        /// <summary>
        /// Sets up the LED and channel lists, the current chart with all four series disabled, and
        /// the Fault View tab.
        /// </summary>
        void InitializeFaultView()
        {
            // The manager reads the resource set keyed on the ConfigurationGui type. Each picture
            // box below asks it for an entry named after the box plus ".Image". GetObject returns
            // null for a missing key, and casting null to Image succeeds, so a missing entry
            // leaves that box blank. An entry of any other type throws InvalidCastException at the
            // cast.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigurationGui));
            // These chart parts are locals because, once they are added to senseChart's
            // collections, the chart is their only holder. The series refer back to the area and
            // the legend by their Name strings, not by reference, so the names set below must
            // match exactly.
            ChartArea chartArea1 = new ChartArea();
            CustomLabel customLabel1 = new CustomLabel();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Title title1 = new Title();
            // Anchoring top, bottom and left keeps the list's left edge fixed and stretches its
            // height when its parent grows, while its width stays at 181.
            this.ledToggleBoxGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left;
            // With CheckOnClick, one click both selects an item and toggles its box. Without it,
            // the first click only selects and ItemCheck fires only on a second click.
            this.ledToggleBoxGroup.CheckOnClick = true;
            this.ledToggleBoxGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ledToggleBoxGroup.FormattingEnabled = true;
            // Item order fixes the index the ItemCheck event reports: LED1 is index 0 and LED8 is
            // index 7. Inserting or reordering items shifts every later index.
            this.ledToggleBoxGroup.Items.AddRange(new object[] {
            "LED1",
            "LED2",
            "LED3",
            "LED4",
            "LED5",
            "LED6",
            "LED7",
            "LED8"});
            this.ledToggleBoxGroup.Location = new Point(9, 127);
            this.ledToggleBoxGroup.Margin = new Padding(2);
            this.ledToggleBoxGroup.Name = "ledToggleBoxGroup";
            // Eight items share a box only 64 pixels high, so only some rows are visible at once
            // and the scroll bar is kept on screen.
            this.ledToggleBoxGroup.ScrollAlwaysVisible = true;
            this.ledToggleBoxGroup.Size = new Size(181, 64);
            this.ledToggleBoxGroup.TabIndex = 1;
            // ItemCheck is raised before the check state changes. A handler therefore sees the
            // coming state in the event's NewValue while CheckedItems still holds the old set.
            this.ledToggleBoxGroup.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ledToggleBoxGroup_ItemCheck);
            // 
            // chanEnableBoxGroup
            // 
            this.chanEnableBoxGroup.CheckOnClick = true;
            // No Anchor is set on this list, so it keeps the default top-left anchoring and does
            // not stretch with its parent, unlike the LED list.
            this.chanEnableBoxGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chanEnableBoxGroup.FormattingEnabled = true;
            // The four items run Channel 1 to Channel 4 in the same order the series are added to
            // senseChart below. List index i and senseChart.Series[i] therefore name the same
            // channel, and the two orders have to change together.
            this.chanEnableBoxGroup.Items.AddRange(new object[] {
            "Channel 1",
            "Channel 2",
            "Channel 3",
            "Channel 4"});
            // This list sits above the LED list, y 36 to 100 against y 127 onward, and both lists
            // use a 181-pixel-wide column starting near x 10.
            this.chanEnableBoxGroup.Location = new Point(10, 36);
            this.chanEnableBoxGroup.Margin = new Padding(2);
            this.chanEnableBoxGroup.Name = "chanEnableBoxGroup";
            this.chanEnableBoxGroup.Size = new Size(181, 64);
            this.chanEnableBoxGroup.TabIndex = 0;
            // As with the LED list, this event arrives before the new check state is applied, so
            // the event arguments carry the authoritative value.
            this.chanEnableBoxGroup.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chanEnableBoxGroup_ItemCheck);
            // 
            // senseChart
            // 
            this.senseChart.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            // A single custom label reading Time is added to the X axis. While an axis has custom
            // labels, the chart draws those in place of its automatic numeric labels.
            customLabel1.Text = "Time";
            chartArea1.AxisX.CustomLabels.Add(customLabel1);
            // The Y axis gets a minor grid and minor tick marks between the major lines, plus a
            // title that gives the plotted quantity in amps.
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.Title = "Current (A)";
            // ChartArea1 is the name every series below points at through its ChartArea property,
            // so renaming the area means renaming it in all four series.
            chartArea1.Name = "ChartArea1";
            this.senseChart.ChartAreas.Add(chartArea1);
            // The legend is centered under the plot. Like the area, it is found by the series
            // through the name Legend1, not by reference.
            legend1.Alignment = StringAlignment.Center;
            legend1.Docking = Docking.Bottom;
            legend1.Name = "Legend1";
            this.senseChart.Legends.Add(legend1);
            // The chart is anchored on all four sides, so it keeps its distances to its parent's
            // edges and resizes in both directions from its 806 by 297 design size.
            this.senseChart.Location = new Point(2, 4);
            this.senseChart.Margin = new Padding(2);
            this.senseChart.Name = "senseChart";
            // No series sets a Color, so the chart assigns colors from the EarthTones palette in
            // the order the series were added. Channel 1 takes the palette's first color, Channel
            // 2 the second, and so on.
            this.senseChart.Palette = ChartColorPalette.EarthTones;
            series1.ChartArea = "ChartArea1";
            // Spline draws a smoothed curve through a series' points rather than straight
            // segments. All four series use the same type.
            series1.ChartType = SeriesChartType.Spline;
            // A disabled series is left out of both the plot and the legend. The chart therefore
            // starts empty, and a channel appears only once its series' Enabled is set true at run
            // time.
            series1.Enabled = false;
            series1.Legend = "Legend1";
            series1.Name = "Channel 1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Spline;
            series2.Enabled = false;
            series2.Legend = "Legend1";
            series2.Name = "Channel 2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Spline;
            series3.Enabled = false;
            series3.Legend = "Legend1";
            series3.Name = "Channel 3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Spline;
            series4.Enabled = false;
            series4.Legend = "Legend1";
            series4.Name = "Channel 4 ";
            // Series are added in channel order, so Channel 1 is index 0 through Channel 4 at
            // index 3 of senseChart.Series, matching the channel list's item indexes.
            this.senseChart.Series.Add(series1);
            this.senseChart.Series.Add(series2);
            this.senseChart.Series.Add(series3);
            this.senseChart.Series.Add(series4);
            this.senseChart.Size = new Size(806, 297);
            this.senseChart.TabIndex = 0;
            this.senseChart.Text = "Current Sense Graph";
            // The title uses a larger bold, underlined font than the rest of the tab so it stands
            // out as the chart's heading.
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            title1.Name = "Title1";
            title1.Text = "Current Sense Data";
            this.senseChart.Titles.Add(title1);
            // Only these seven controls become direct children of the tab; the LED list, the
            // channel list and the chart configured above are not added to any parent in this
            // method. WinForms puts earlier-added controls in front, but none of these overlap, so
            // the order here mainly fixes their index in tabPage5.Controls.
            this.tabPage5.Controls.Add(this.clearAllStatsButton);
            this.tabPage5.Controls.Add(this.manualUpdateButton);
            this.tabPage5.Controls.Add(this.faultUpdateStatus);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Controls.Add(this.groupBox8);
            // The child positions below are laid out against this 807 by 497 area. For example,
            // groupBox9 at x 573 with width 234 ends at 807, and at y 3 with height 494 it ends at
            // 497.
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(807, 497);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Fault View";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // clearAllStatsButton
            // 
            this.clearAllStatsButton.Anchor = (AnchorStyles.Bottom 
                        | AnchorStyles.Left);
            // The four bottom controls all anchor bottom and left and share one row near y 467, so
            // they stay pinned to the tab's bottom edge as it grows. Their TabIndex values 4 to 7
            // follow their left-to-right order: label46, faultUpdateStatus, manualUpdateButton,
            // clearAllStatsButton.
            this.clearAllStatsButton.Location = new Point(405, 467);
            this.clearAllStatsButton.Margin = new Padding(2);
            this.clearAllStatsButton.Name = "clearAllStatsButton";
            this.clearAllStatsButton.Size = new Size(159, 23);
            this.clearAllStatsButton.TabIndex = 7;
            this.clearAllStatsButton.Text = "Clear All Stats";
            this.clearAllStatsButton.UseVisualStyleBackColor = true;
            this.clearAllStatsButton.Click += new System.EventHandler(this.clearAllStatsButton_Click);
            // 
            // manualUpdateButton
            // 
            this.manualUpdateButton.Anchor = (AnchorStyles.Bottom 
                        | AnchorStyles.Left);
            // The manual update button starts disabled. Nothing in this method enables it or picks
            // an update mode, so it cannot be clicked until its Enabled property is set true at
            // run time.
            this.manualUpdateButton.Enabled = false;
            this.manualUpdateButton.Location = new Point(236, 467);
            this.manualUpdateButton.Margin = new Padding(2);
            this.manualUpdateButton.Name = "manualUpdateButton";
            this.manualUpdateButton.Size = new Size(161, 23);
            this.manualUpdateButton.TabIndex = 6;
            this.manualUpdateButton.Text = "Manual Update";
            this.manualUpdateButton.UseVisualStyleBackColor = true;
            this.manualUpdateButton.Click += new System.EventHandler(this.manualUpdateButton_Click);
            // 
            // faultUpdateStatus
            // 
            this.faultUpdateStatus.Anchor = (AnchorStyles.Bottom 
                        | AnchorStyles.Left);
            this.faultUpdateStatus.FormattingEnabled = true;
            // Automatic is index 0 and Manual is index 1. No SelectedIndex is set here, so the
            // control starts at -1 and SelectedIndexChanged has not yet fired.
            this.faultUpdateStatus.Items.AddRange(new object[] {
            "Automatic",
            "Manual"});
            this.faultUpdateStatus.Location = new Point(110, 467);
            this.faultUpdateStatus.Margin = new Padding(2);
            this.faultUpdateStatus.Name = "faultUpdateStatus";
            this.faultUpdateStatus.Size = new Size(121, 21);
            this.faultUpdateStatus.TabIndex = 5;
            // SelectedIndexChanged fires both for a user's pick and for any code that assigns
            // SelectedIndex, so setting the mode from code runs the same handler.
            this.faultUpdateStatus.SelectedIndexChanged += new System.EventHandler(this.faultUpdateStatus_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.Anchor = (AnchorStyles.Bottom 
                        | AnchorStyles.Left);
            // AutoSize makes the label fit its text, so the 100 by 13 Size below is replaced once
            // the text is measured.
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label46.Location = new Point(8, 470);
            this.label46.Margin = new Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new Size(100, 13);
            this.label46.TabIndex = 4;
            this.label46.Text = "Update Setting: ";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            // groupBox10 holds only the fault grid and is anchored on all four sides so it grows
            // with the tab. Its right edge at 7 + 562 = 569 leaves a 4-pixel gap before groupBox9
            // at x 573. Its bottom at 99 + 364 = 463 stays just above the bottom row at y 467.
            this.groupBox10.Controls.Add(this.tableLayoutPanel5);
            // A child that sets no font of its own takes this bold 9-point font from the group
            // box. That is why every label in the grid sets its font explicitly below.
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBox10.Location = new Point(7, 99);
            this.groupBox10.Margin = new Padding(2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new Padding(2);
            this.groupBox10.Size = new Size(562, 364);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Channel Faults";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.tableLayoutPanel5.AutoSize = true;
            // Column 0 is a fixed 133 pixels for the row captions, and columns 1 to 4 split the
            // remaining width equally at 25 percent each. At the design width of 549 that gives
            // (549 - 133) / 4 = 104 pixels per channel column, so the headers and picture boxes
            // step by 104 in x.
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 133F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            // Controls.Add(control, column, row) places each control in a cell. Row 0 holds the
            // channel headers in columns 1 to 4, column 0 holds the seven fault captions in rows 1
            // to 7, and cell (0, 0) stays empty. Each picture box sits where its fault row meets
            // its channel column, so moving one means changing both numbers.
            this.tableLayoutPanel5.Controls.Add(this.label54, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label55, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label56, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label57, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.label58, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label59, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.label60, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.label61, 0, 4);
            // Row 1 is the row captioned Short-to-Supply by label58, and its boxes run Ch1 to Ch4
            // across columns 1 to 4. The rows below follow the same column order for their own
            // captions.
            this.tableLayoutPanel5.Controls.Add(this.shtsFaultBoxCh1, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.shtsFaultBoxCh2, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.shtsFaultBoxCh3, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.shtsFaultBoxCh4, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.wbOffFaultCh1, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.wbOffFaultCh2, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.wbOffFaultCh3, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.wbOffFaultCh4, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.wbOnFaultCh1, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.wbOnFaultCh2, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.wbOnFaultCh3, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.wbOnFaultCh4, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.ilimFaultBoxCh1, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.ilimFaultBoxCh2, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.ilimFaultBoxCh3, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.ilimFaultBoxCh4, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.label62, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.tsdFaultBoxCh1, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.tsdFaultBoxCh2, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.tsdFaultBoxCh3, 3, 5);
            this.tableLayoutPanel5.Controls.Add(this.tsdFaultBoxCh4, 4, 5);
            this.tableLayoutPanel5.Controls.Add(this.label63, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.tWarnBoxCh1, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.tWarnBoxCh2, 2, 6);
            this.tableLayoutPanel5.Controls.Add(this.tWarnBoxCh3, 3, 6);
            this.tableLayoutPanel5.Controls.Add(this.tWarnBoxCh4, 4, 6);
            this.tableLayoutPanel5.Controls.Add(this.label64, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.rvsrBoxCh1, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.rvsrBoxCh2, 2, 7);
            this.tableLayoutPanel5.Controls.Add(this.rvsrBoxCh3, 3, 7);
            this.tableLayoutPanel5.Controls.Add(this.rvsrBoxCh4, 4, 7);
            this.tableLayoutPanel5.Location = new Point(4, 16);
            this.tableLayoutPanel5.Margin = new Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // RowCount 8 is one header row plus seven fault rows. The RowStyles that follow supply
            // one entry per row, in the same order.
            this.tableLayoutPanel5.RowCount = 8;
            // The header row uses the default AutoSize style and so takes the height of its
            // 26-pixel labels. The seven fault rows split the rest at 100 / 7, about 14.2857
            // percent each. At the design height of 250 that leaves 224 pixels, or 32 per row, and
            // rounding gives rows of 31, 32, 32, 32, 32, 32 and 33, which add up to 224.
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            // The worked column and row sizes in these comments assume this 549 by 250 size. At
            // any other size the percent columns and rows rescale while column 0 stays at 133
            // pixels.
            this.tableLayoutPanel5.Size = new Size(549, 250);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label54
            // 
            this.label54.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            // The header is anchored top and bottom but neither left nor right. It stretches to
            // its row height and is centered in its 104-pixel column: (104 - 78) / 2 = 13, so its
            // x is 133 + 13 = 146.
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            this.label54.Location = new Point(146, 0);
            this.label54.Margin = new Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new Size(78, 26);
            this.label54.TabIndex = 5;
            this.label54.Text = "Channel 1";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label55
            // 
            this.label55.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            // Each later header sits one column width further right: 146 + 104 = 250, then 354 for
            // Channel 3 and 458 for Channel 4.
            this.label55.Location = new Point(250, 0);
            this.label55.Margin = new Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new Size(78, 26);
            this.label55.TabIndex = 6;
            this.label55.Text = "Channel 2";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            this.label56.Location = new Point(354, 0);
            this.label56.Margin = new Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new Size(78, 26);
            this.label56.TabIndex = 7;
            this.label56.Text = "Channel 3";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            this.label57.Location = new Point(458, 0);
            this.label57.Margin = new Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new Size(78, 26);
            this.label57.TabIndex = 8;
            this.label57.Text = "Channel 4";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            // Row captions set a plain 8-point font instead of taking the group box's bold. Their
            // width of 129 is the 133-pixel column less a 2-pixel margin on each side, and
            // top-bottom anchoring stretches them to the row height with centered text.
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label58.Location = new Point(2, 26);
            this.label58.Margin = new Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new Size(129, 31);
            this.label58.TabIndex = 18;
            this.label58.Text = "Short-to-Supply:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            // The remaining captions repeat label58's settings. Only their text, y position and
            // height change, following each row's top and height: 57 and 32 here, down to 217 and
            // 33 for the last row.
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label59.Location = new Point(2, 57);
            this.label59.Margin = new Padding(2, 0, 2, 0);
            this.label59.Name = "label59";
            this.label59.Size = new Size(129, 32);
            this.label59.TabIndex = 19;
            this.label59.Text = "Wirebreak (off):";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label60.Location = new Point(2, 89);
            this.label60.Margin = new Padding(2, 0, 2, 0);
            this.label60.Name = "label60";
            this.label60.Size = new Size(129, 32);
            this.label60.TabIndex = 20;
            this.label60.Text = "Wirebreak (on):";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label61.Location = new Point(2, 121);
            this.label61.Margin = new Padding(2, 0, 2, 0);
            this.label61.Name = "label61";
            this.label61.Size = new Size(129, 32);
            this.label61.TabIndex = 21;
            this.label61.Text = "Current Limit:";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shtsFaultBoxCh1
            // 
            this.shtsFaultBoxCh1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            // The image comes from the resource entry "shtsFaultBoxCh1.Image". Every box loads its
            // image this way with a string literal that matches its Name, so renaming a box also
            // means renaming its resource entry.
            this.shtsFaultBoxCh1.Image = (Image)resources.GetObject("shtsFaultBoxCh1.Image");
            // Location (135, 28) is the cell origin (133, 26) plus the 2-pixel margin. The 100 by
            // 27 size is the 104 by 31 cell less 4 pixels of margin. Because the box is anchored
            // on all four sides, it keeps filling its cell when the table resizes.
            this.shtsFaultBoxCh1.Location = new Point(135, 28);
            this.shtsFaultBoxCh1.Margin = new Padding(2);
            this.shtsFaultBoxCh1.Name = "shtsFaultBoxCh1";
            this.shtsFaultBoxCh1.Size = new Size(100, 27);
            // Zoom scales the image to fit the box while keeping its aspect ratio, so the picture
            // is never distorted when the cell changes shape.
            this.shtsFaultBoxCh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.shtsFaultBoxCh1.TabIndex = 22;
            // TabStop is false, so keyboard tabbing skips the fault boxes and they respond only to
            // mouse clicks.
            this.shtsFaultBoxCh1.TabStop = false;
            // Each of the 28 boxes, seven rows by four channels, gets its own Click handler named
            // after it rather than one shared handler. Adding or removing a grid cell therefore
            // also means adding or removing a handler.
            this.shtsFaultBoxCh1.Click += new System.EventHandler(this.shtsFaultBoxCh1_Click);
            // 
            // shtsFaultBoxCh2
            // 
            this.shtsFaultBoxCh2.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.shtsFaultBoxCh2.Image = (Image)resources.GetObject("shtsFaultBoxCh2.Image");
            this.shtsFaultBoxCh2.Location = new Point(239, 28);
            this.shtsFaultBoxCh2.Margin = new Padding(2);
            this.shtsFaultBoxCh2.Name = "shtsFaultBoxCh2";
            this.shtsFaultBoxCh2.Size = new Size(100, 27);
            this.shtsFaultBoxCh2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.shtsFaultBoxCh2.TabIndex = 23;
            this.shtsFaultBoxCh2.TabStop = false;
            this.shtsFaultBoxCh2.Click += new System.EventHandler(this.shtsFaultBoxCh2_Click);
            // 
            // shtsFaultBoxCh3
            // 
            this.shtsFaultBoxCh3.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.shtsFaultBoxCh3.Image = (Image)resources.GetObject("shtsFaultBoxCh3.Image");
            this.shtsFaultBoxCh3.Location = new Point(343, 28);
            this.shtsFaultBoxCh3.Margin = new Padding(2);
            this.shtsFaultBoxCh3.Name = "shtsFaultBoxCh3";
            this.shtsFaultBoxCh3.Size = new Size(100, 27);
            this.shtsFaultBoxCh3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.shtsFaultBoxCh3.TabIndex = 24;
            this.shtsFaultBoxCh3.TabStop = false;
            this.shtsFaultBoxCh3.Click += new System.EventHandler(this.shtsFaultBoxCh3_Click);
            // 
            // shtsFaultBoxCh4
            // 
            this.shtsFaultBoxCh4.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.shtsFaultBoxCh4.Image = (Image)resources.GetObject("shtsFaultBoxCh4.Image");
            this.shtsFaultBoxCh4.Location = new Point(447, 28);
            this.shtsFaultBoxCh4.Margin = new Padding(2);
            this.shtsFaultBoxCh4.Name = "shtsFaultBoxCh4";
            this.shtsFaultBoxCh4.Size = new Size(100, 27);
            this.shtsFaultBoxCh4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.shtsFaultBoxCh4.TabIndex = 25;
            this.shtsFaultBoxCh4.TabStop = false;
            this.shtsFaultBoxCh4.Click += new System.EventHandler(this.shtsFaultBoxCh4_Click);
            // 
            // wbOffFaultCh1
            // 
            this.wbOffFaultCh1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOffFaultCh1.Image = (Image)resources.GetObject("wbOffFaultCh1.Image");
            // Row 2 starts at y 57, so this box sits at 59. Its height of 28 is the row's 32
            // pixels less 4 of margin.
            this.wbOffFaultCh1.Location = new Point(135, 59);
            this.wbOffFaultCh1.Margin = new Padding(2);
            this.wbOffFaultCh1.Name = "wbOffFaultCh1";
            this.wbOffFaultCh1.Size = new Size(100, 28);
            this.wbOffFaultCh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOffFaultCh1.TabIndex = 26;
            this.wbOffFaultCh1.TabStop = false;
            this.wbOffFaultCh1.Click += new System.EventHandler(this.wbOffFaultCh1_Click);
            // 
            // wbOffFaultCh2
            // 
            this.wbOffFaultCh2.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOffFaultCh2.Image = (Image)resources.GetObject("wbOffFaultCh2.Image");
            this.wbOffFaultCh2.Location = new Point(239, 59);
            this.wbOffFaultCh2.Margin = new Padding(2);
            this.wbOffFaultCh2.Name = "wbOffFaultCh2";
            this.wbOffFaultCh2.Size = new Size(100, 28);
            this.wbOffFaultCh2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOffFaultCh2.TabIndex = 27;
            this.wbOffFaultCh2.TabStop = false;
            this.wbOffFaultCh2.Click += new System.EventHandler(this.wbOffFaultCh2_Click);
            // 
            // wbOffFaultCh3
            // 
            this.wbOffFaultCh3.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOffFaultCh3.Image = (Image)resources.GetObject("wbOffFaultCh3.Image");
            this.wbOffFaultCh3.Location = new Point(343, 59);
            this.wbOffFaultCh3.Margin = new Padding(2);
            this.wbOffFaultCh3.Name = "wbOffFaultCh3";
            this.wbOffFaultCh3.Size = new Size(100, 28);
            this.wbOffFaultCh3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOffFaultCh3.TabIndex = 28;
            this.wbOffFaultCh3.TabStop = false;
            this.wbOffFaultCh3.Click += new System.EventHandler(this.wbOffFaultCh3_Click);
            // 
            // wbOffFaultCh4
            // 
            this.wbOffFaultCh4.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOffFaultCh4.Image = (Image)resources.GetObject("wbOffFaultCh4.Image");
            this.wbOffFaultCh4.Location = new Point(447, 59);
            this.wbOffFaultCh4.Margin = new Padding(2);
            this.wbOffFaultCh4.Name = "wbOffFaultCh4";
            this.wbOffFaultCh4.Size = new Size(100, 28);
            this.wbOffFaultCh4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOffFaultCh4.TabIndex = 29;
            this.wbOffFaultCh4.TabStop = false;
            this.wbOffFaultCh4.Click += new System.EventHandler(this.wbOffFaultCh4_Click);
            // 
            // wbOnFaultCh1
            // 
            this.wbOnFaultCh1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOnFaultCh1.Image = (Image)resources.GetObject("wbOnFaultCh1.Image");
            // The rows from here on follow the same pattern, each 32 pixels below the last: 91,
            // 123, 155, 187, then 219 for the final row. The final row's boxes are 29 high because
            // that row received 33 pixels.
            this.wbOnFaultCh1.Location = new Point(135, 91);
            this.wbOnFaultCh1.Margin = new Padding(2);
            this.wbOnFaultCh1.Name = "wbOnFaultCh1";
            this.wbOnFaultCh1.Size = new Size(100, 28);
            this.wbOnFaultCh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOnFaultCh1.TabIndex = 30;
            this.wbOnFaultCh1.TabStop = false;
            this.wbOnFaultCh1.Click += new System.EventHandler(this.wbOnFaultCh1_Click);
            // 
            // wbOnFaultCh2
            // 
            this.wbOnFaultCh2.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOnFaultCh2.Image = (Image)resources.GetObject("wbOnFaultCh2.Image");
            this.wbOnFaultCh2.Location = new Point(239, 91);
            this.wbOnFaultCh2.Margin = new Padding(2);
            this.wbOnFaultCh2.Name = "wbOnFaultCh2";
            this.wbOnFaultCh2.Size = new Size(100, 28);
            this.wbOnFaultCh2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOnFaultCh2.TabIndex = 31;
            this.wbOnFaultCh2.TabStop = false;
            this.wbOnFaultCh2.Click += new System.EventHandler(this.wbOnFaultCh2_Click);
            // 
            // wbOnFaultCh3
            // 
            this.wbOnFaultCh3.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOnFaultCh3.Image = (Image)resources.GetObject("wbOnFaultCh3.Image");
            this.wbOnFaultCh3.Location = new Point(343, 91);
            this.wbOnFaultCh3.Margin = new Padding(2);
            this.wbOnFaultCh3.Name = "wbOnFaultCh3";
            this.wbOnFaultCh3.Size = new Size(100, 28);
            this.wbOnFaultCh3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOnFaultCh3.TabIndex = 32;
            this.wbOnFaultCh3.TabStop = false;
            this.wbOnFaultCh3.Click += new System.EventHandler(this.wbOnFaultCh3_Click);
            // 
            // wbOnFaultCh4
            // 
            this.wbOnFaultCh4.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.wbOnFaultCh4.Image = (Image)resources.GetObject("wbOnFaultCh4.Image");
            this.wbOnFaultCh4.Location = new Point(447, 91);
            this.wbOnFaultCh4.Margin = new Padding(2);
            this.wbOnFaultCh4.Name = "wbOnFaultCh4";
            this.wbOnFaultCh4.Size = new Size(100, 28);
            this.wbOnFaultCh4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wbOnFaultCh4.TabIndex = 33;
            this.wbOnFaultCh4.TabStop = false;
            this.wbOnFaultCh4.Click += new System.EventHandler(this.wbOnFaultCh4_Click);
            // 
            // ilimFaultBoxCh1
            // 
            this.ilimFaultBoxCh1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.ilimFaultBoxCh1.Image = (Image)resources.GetObject("ilimFaultBoxCh1.Image");
            this.ilimFaultBoxCh1.Location = new Point(135, 123);
            this.ilimFaultBoxCh1.Margin = new Padding(2);
            this.ilimFaultBoxCh1.Name = "ilimFaultBoxCh1";
            this.ilimFaultBoxCh1.Size = new Size(100, 28);
            this.ilimFaultBoxCh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ilimFaultBoxCh1.TabIndex = 34;
            this.ilimFaultBoxCh1.TabStop = false;
            this.ilimFaultBoxCh1.Click += new System.EventHandler(this.ilimFaultBoxCh1_Click);
            // 
            // ilimFaultBoxCh2
            // 
            this.ilimFaultBoxCh2.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.ilimFaultBoxCh2.Image = (Image)resources.GetObject("ilimFaultBoxCh2.Image");
            this.ilimFaultBoxCh2.Location = new Point(239, 123);
            this.ilimFaultBoxCh2.Margin = new Padding(2);
            this.ilimFaultBoxCh2.Name = "ilimFaultBoxCh2";
            this.ilimFaultBoxCh2.Size = new Size(100, 28);
            this.ilimFaultBoxCh2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ilimFaultBoxCh2.TabIndex = 35;
            this.ilimFaultBoxCh2.TabStop = false;
            this.ilimFaultBoxCh2.Click += new System.EventHandler(this.ilimFaultBoxCh2_Click);
            // 
            // ilimFaultBoxCh3
            // 
            this.ilimFaultBoxCh3.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.ilimFaultBoxCh3.Image = (Image)resources.GetObject("ilimFaultBoxCh3.Image");
            this.ilimFaultBoxCh3.Location = new Point(343, 123);
            this.ilimFaultBoxCh3.Margin = new Padding(2);
            this.ilimFaultBoxCh3.Name = "ilimFaultBoxCh3";
            this.ilimFaultBoxCh3.Size = new Size(100, 28);
            this.ilimFaultBoxCh3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ilimFaultBoxCh3.TabIndex = 36;
            this.ilimFaultBoxCh3.TabStop = false;
            this.ilimFaultBoxCh3.Click += new System.EventHandler(this.ilimFaultBoxCh3_Click);
            // 
            // ilimFaultBoxCh4
            // 
            this.ilimFaultBoxCh4.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.ilimFaultBoxCh4.Image = (Image)resources.GetObject("ilimFaultBoxCh4.Image");
            this.ilimFaultBoxCh4.Location = new Point(447, 123);
            this.ilimFaultBoxCh4.Margin = new Padding(2);
            this.ilimFaultBoxCh4.Name = "ilimFaultBoxCh4";
            this.ilimFaultBoxCh4.Size = new Size(100, 28);
            this.ilimFaultBoxCh4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ilimFaultBoxCh4.TabIndex = 37;
            this.ilimFaultBoxCh4.TabStop = false;
            this.ilimFaultBoxCh4.Click += new System.EventHandler(this.ilimFaultBoxCh4_Click);
            // 
            // label62
            // 
            this.label62.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label62.Location = new Point(2, 153);
            this.label62.Margin = new Padding(2, 0, 2, 0);
            this.label62.Name = "label62";
            this.label62.Size = new Size(129, 32);
            this.label62.TabIndex = 38;
            this.label62.Text = "Thermal Shutdown:";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tsdFaultBoxCh1
            // 
            this.tsdFaultBoxCh1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tsdFaultBoxCh1.Image = (Image)resources.GetObject("tsdFaultBoxCh1.Image");
            this.tsdFaultBoxCh1.Location = new Point(135, 155);
            this.tsdFaultBoxCh1.Margin = new Padding(2);
            this.tsdFaultBoxCh1.Name = "tsdFaultBoxCh1";
            this.tsdFaultBoxCh1.Size = new Size(100, 28);
            this.tsdFaultBoxCh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tsdFaultBoxCh1.TabIndex = 39;
            this.tsdFaultBoxCh1.TabStop = false;
            this.tsdFaultBoxCh1.Click += new System.EventHandler(this.tsdFaultBoxCh1_Click);
            // 
            // tsdFaultBoxCh2
            // 
            this.tsdFaultBoxCh2.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tsdFaultBoxCh2.Image = (Image)resources.GetObject("tsdFaultBoxCh2.Image");
            this.tsdFaultBoxCh2.Location = new Point(239, 155);
            this.tsdFaultBoxCh2.Margin = new Padding(2);
            this.tsdFaultBoxCh2.Name = "tsdFaultBoxCh2";
            this.tsdFaultBoxCh2.Size = new Size(100, 28);
            this.tsdFaultBoxCh2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tsdFaultBoxCh2.TabIndex = 40;
            this.tsdFaultBoxCh2.TabStop = false;
            this.tsdFaultBoxCh2.Click += new System.EventHandler(this.tsdFaultBoxCh2_Click);
            // 
            // tsdFaultBoxCh3
            // 
            this.tsdFaultBoxCh3.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tsdFaultBoxCh3.Image = (Image)resources.GetObject("tsdFaultBoxCh3.Image");
            this.tsdFaultBoxCh3.Location = new Point(343, 155);
            this.tsdFaultBoxCh3.Margin = new Padding(2);
            this.tsdFaultBoxCh3.Name = "tsdFaultBoxCh3";
            this.tsdFaultBoxCh3.Size = new Size(100, 28);
            this.tsdFaultBoxCh3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tsdFaultBoxCh3.TabIndex = 41;
            this.tsdFaultBoxCh3.TabStop = false;
            this.tsdFaultBoxCh3.Click += new System.EventHandler(this.tsdFaultBoxCh3_Click);
            // 
            // tsdFaultBoxCh4
            // 
            this.tsdFaultBoxCh4.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tsdFaultBoxCh4.Image = (Image)resources.GetObject("tsdFaultBoxCh4.Image");
            this.tsdFaultBoxCh4.Location = new Point(447, 155);
            this.tsdFaultBoxCh4.Margin = new Padding(2);
            this.tsdFaultBoxCh4.Name = "tsdFaultBoxCh4";
            this.tsdFaultBoxCh4.Size = new Size(100, 28);
            this.tsdFaultBoxCh4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tsdFaultBoxCh4.TabIndex = 42;
            this.tsdFaultBoxCh4.TabStop = false;
            this.tsdFaultBoxCh4.Click += new System.EventHandler(this.tsdFaultBoxCh4_Click);
            // 
            // label63
            // 
            this.label63.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label63.Location = new Point(2, 185);
            this.label63.Margin = new Padding(2, 0, 2, 0);
            this.label63.Name = "label63";
            this.label63.Size = new Size(129, 32);
            this.label63.TabIndex = 43;
            this.label63.Text = "Thermal Warning:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tWarnBoxCh1
            // 
            this.tWarnBoxCh1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tWarnBoxCh1.Image = (Image)resources.GetObject("tWarnBoxCh1.Image");
            this.tWarnBoxCh1.Location = new Point(135, 187);
            this.tWarnBoxCh1.Margin = new Padding(2);
            this.tWarnBoxCh1.Name = "tWarnBoxCh1";
            this.tWarnBoxCh1.Size = new Size(100, 28);
            this.tWarnBoxCh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tWarnBoxCh1.TabIndex = 44;
            this.tWarnBoxCh1.TabStop = false;
            this.tWarnBoxCh1.Click += new System.EventHandler(this.tWarnBoxCh1_Click);
            // 
            // tWarnBoxCh2
            // 
            this.tWarnBoxCh2.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tWarnBoxCh2.Image = (Image)resources.GetObject("tWarnBoxCh2.Image");
            this.tWarnBoxCh2.Location = new Point(239, 187);
            this.tWarnBoxCh2.Margin = new Padding(2);
            this.tWarnBoxCh2.Name = "tWarnBoxCh2";
            this.tWarnBoxCh2.Size = new Size(100, 28);
            this.tWarnBoxCh2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tWarnBoxCh2.TabIndex = 45;
            this.tWarnBoxCh2.TabStop = false;
            this.tWarnBoxCh2.Click += new System.EventHandler(this.tWarnBoxCh2_Click);
            // 
            // tWarnBoxCh3
            // 
            this.tWarnBoxCh3.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tWarnBoxCh3.Image = (Image)resources.GetObject("tWarnBoxCh3.Image");
            this.tWarnBoxCh3.Location = new Point(343, 187);
            this.tWarnBoxCh3.Margin = new Padding(2);
            this.tWarnBoxCh3.Name = "tWarnBoxCh3";
            this.tWarnBoxCh3.Size = new Size(100, 28);
            this.tWarnBoxCh3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tWarnBoxCh3.TabIndex = 46;
            this.tWarnBoxCh3.TabStop = false;
            this.tWarnBoxCh3.Click += new System.EventHandler(this.tWarnBoxCh3_Click);
            // 
            // tWarnBoxCh4
            // 
            this.tWarnBoxCh4.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.tWarnBoxCh4.Image = (Image)resources.GetObject("tWarnBoxCh4.Image");
            this.tWarnBoxCh4.Location = new Point(447, 187);
            this.tWarnBoxCh4.Margin = new Padding(2);
            this.tWarnBoxCh4.Name = "tWarnBoxCh4";
            this.tWarnBoxCh4.Size = new Size(100, 28);
            this.tWarnBoxCh4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tWarnBoxCh4.TabIndex = 47;
            this.tWarnBoxCh4.TabStop = false;
            this.tWarnBoxCh4.Click += new System.EventHandler(this.tWarnBoxCh4_Click);
            // 
            // label64
            // 
            this.label64.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label64.Location = new Point(2, 217);
            this.label64.Margin = new Padding(2, 0, 2, 0);
            this.label64.Name = "label64";
            this.label64.Size = new Size(129, 33);
            this.label64.TabIndex = 48;
            this.label64.Text = "Reverse Current:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rvsrBoxCh1
            // 
            this.rvsrBoxCh1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rvsrBoxCh1.Image = (Image)resources.GetObject("rvsrBoxCh1.Image");
            this.rvsrBoxCh1.Location = new Point(135, 219);
            this.rvsrBoxCh1.Margin = new Padding(2);
            this.rvsrBoxCh1.Name = "rvsrBoxCh1";
            this.rvsrBoxCh1.Size = new Size(100, 29);
            this.rvsrBoxCh1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.rvsrBoxCh1.TabIndex = 49;
            this.rvsrBoxCh1.TabStop = false;
            this.rvsrBoxCh1.Click += new System.EventHandler(this.rvsrBoxCh1_Click);
            // 
            // rvsrBoxCh2
            // 
            this.rvsrBoxCh2.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rvsrBoxCh2.Image = (Image)resources.GetObject("rvsrBoxCh2.Image");
            this.rvsrBoxCh2.Location = new Point(239, 219);
            this.rvsrBoxCh2.Margin = new Padding(2);
            this.rvsrBoxCh2.Name = "rvsrBoxCh2";
            this.rvsrBoxCh2.Size = new Size(100, 29);
            this.rvsrBoxCh2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.rvsrBoxCh2.TabIndex = 50;
            this.rvsrBoxCh2.TabStop = false;
            this.rvsrBoxCh2.Click += new System.EventHandler(this.rvsrBoxCh2_Click);
            // 
            // rvsrBoxCh3
            // 
            this.rvsrBoxCh3.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rvsrBoxCh3.Image = (Image)resources.GetObject("rvsrBoxCh3.Image");
            this.rvsrBoxCh3.Location = new Point(343, 219);
            this.rvsrBoxCh3.Margin = new Padding(2);
            this.rvsrBoxCh3.Name = "rvsrBoxCh3";
            this.rvsrBoxCh3.Size = new Size(100, 29);
            this.rvsrBoxCh3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.rvsrBoxCh3.TabIndex = 51;
            this.rvsrBoxCh3.TabStop = false;
            this.rvsrBoxCh3.Click += new System.EventHandler(this.rvsrBoxCh3_Click);
            // 
            // rvsrBoxCh4
            // 
            this.rvsrBoxCh4.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rvsrBoxCh4.Image = (Image)resources.GetObject("rvsrBoxCh4.Image");
            this.rvsrBoxCh4.Location = new Point(447, 219);
            this.rvsrBoxCh4.Margin = new Padding(2);
            this.rvsrBoxCh4.Name = "rvsrBoxCh4";
            this.rvsrBoxCh4.Size = new Size(100, 29);
            this.rvsrBoxCh4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.rvsrBoxCh4.TabIndex = 52;
            this.rvsrBoxCh4.TabStop = false;
            this.rvsrBoxCh4.Click += new System.EventHandler(this.rvsrBoxCh4_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Right);
            // groupBox9 holds the statistics panel. Caption labels carry fixed text, while the
            // value labels get no Text in this method and so start blank.
            this.groupBox9.Controls.Add(this.label67);
            this.groupBox9.Controls.Add(this.label65);
            this.groupBox9.Controls.Add(this.currentFaultLabelStatus);
            this.groupBox9.Controls.Add(this.label71);
            this.groupBox9.Controls.Add(this.dateFaultLabel);
            this.groupBox9.Controls.Add(this.numberFaultLabel);
            this.groupBox9.Controls.Add(this.faultDescriptionLabel);
            this.groupBox9.Controls.Add(this.faultNameLabel);
            this.groupBox9.Controls.Add(this.label66);
            this.groupBox9.Controls.Add(this.resetStatButton);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            // At (573, 3) with size 234 by 494, the box fills the tab's right side exactly.
            // Anchored top, bottom and right, it keeps its width, hugs the right edge and grows
            // only in height. MinimumSize stops it from shrinking below this design size.
            this.groupBox9.Location = new Point(573, 3);
            this.groupBox9.Margin = new Padding(2);
            this.groupBox9.MinimumSize = new Size(234, 494);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new Padding(2);
            this.groupBox9.Size = new Size(234, 494);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Statistics";
            // 
            // label67
            // 
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            // Captions sit at the left edge, and the value each one labels is placed on roughly
            // the same line to its right. Last Faulted is followed by dateFaultLabel near y 170.
            this.label67.Location = new Point(9, 169);
            this.label67.Margin = new Padding(2, 0, 2, 0);
            this.label67.Name = "label67";
            this.label67.Size = new Size(92, 20);
            this.label67.TabIndex = 32;
            this.label67.Text = "Last Faulted:";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label65.Location = new Point(9, 143);
            this.label65.Margin = new Padding(2, 0, 2, 0);
            this.label65.Name = "label65";
            this.label65.Size = new Size(155, 20);
            this.label65.TabIndex = 31;
            this.label65.Text = "Number of Times Faulted:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currentFaultLabelStatus
            // 
            this.currentFaultLabelStatus.Anchor = (AnchorStyles.Top 
                        | AnchorStyles.Right);
            // Value labels are anchored top and right, so they keep their distance from
            // groupBox9's right edge if the box widens, while the left captions stay where they
            // are.
            this.currentFaultLabelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.currentFaultLabelStatus.Location = new Point(103, 122);
            this.currentFaultLabelStatus.Margin = new Padding(2, 0, 2, 0);
            this.currentFaultLabelStatus.Name = "currentFaultLabelStatus";
            this.currentFaultLabelStatus.Size = new Size(127, 17);
            this.currentFaultLabelStatus.TabIndex = 30;
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label71.Location = new Point(9, 119);
            this.label71.Margin = new Padding(2, 0, 2, 0);
            this.label71.Name = "label71";
            this.label71.Size = new Size(104, 20);
            this.label71.TabIndex = 29;
            this.label71.Text = "Current Status: ";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateFaultLabel
            // 
            this.dateFaultLabel.Anchor = (AnchorStyles.Top 
                        | AnchorStyles.Right);
            this.dateFaultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dateFaultLabel.Location = new Point(100, 172);
            this.dateFaultLabel.Margin = new Padding(2, 0, 2, 0);
            this.dateFaultLabel.Name = "dateFaultLabel";
            this.dateFaultLabel.Size = new Size(125, 20);
            this.dateFaultLabel.TabIndex = 28;
            // 
            // numberFaultLabel
            // 
            this.numberFaultLabel.Anchor = (AnchorStyles.Top 
                        | AnchorStyles.Right);
            this.numberFaultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // This value label is only 62 pixels wide and starts at x 166, just past the Number of
            // Times Faulted caption, which ends at 9 + 155 = 164.
            this.numberFaultLabel.Location = new Point(166, 144);
            this.numberFaultLabel.Margin = new Padding(2, 0, 2, 0);
            this.numberFaultLabel.Name = "numberFaultLabel";
            this.numberFaultLabel.Size = new Size(62, 26);
            this.numberFaultLabel.TabIndex = 27;
            // 
            // faultDescriptionLabel
            // 
            this.faultDescriptionLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            // The description label is anchored top and bottom only, so it grows in height with
            // groupBox9 and stays centered across its width. Its 223 by 51 area at y 68 lies below
            // the Description caption.
            this.faultDescriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.faultDescriptionLabel.Location = new Point(7, 68);
            this.faultDescriptionLabel.Margin = new Padding(2, 0, 2, 0);
            this.faultDescriptionLabel.Name = "faultDescriptionLabel";
            this.faultDescriptionLabel.Size = new Size(223, 51);
            this.faultDescriptionLabel.TabIndex = 26;
            // 
            // faultNameLabel
            // 
            this.faultNameLabel.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            // This is the panel's heading slot at the top, with a 10-point bold underlined font
            // and centered text. Like the other value labels, it has no text until one is
            // assigned.
            this.faultNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            this.faultNameLabel.Location = new Point(7, 18);
            this.faultNameLabel.Margin = new Padding(2, 0, 2, 0);
            this.faultNameLabel.Name = "faultNameLabel";
            this.faultNameLabel.Size = new Size(223, 30);
            this.faultNameLabel.TabIndex = 22;
            this.faultNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label66.Location = new Point(8, 48);
            this.label66.Margin = new Padding(2, 0, 2, 0);
            this.label66.Name = "label66";
            this.label66.Size = new Size(83, 20);
            this.label66.TabIndex = 21;
            this.label66.Text = "Description: ";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // resetStatButton
            // 
            this.resetStatButton.Anchor = (AnchorStyles.Bottom 
                        | AnchorStyles.Right);
            this.resetStatButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // The reset button is anchored bottom and right. It keeps the 32-pixel gap between its
            // top and groupBox9's bottom edge (494 - 462) as the box grows taller.
            this.resetStatButton.Location = new Point(4, 462);
            this.resetStatButton.Margin = new Padding(2);
        }
        #endregion
    }
}
