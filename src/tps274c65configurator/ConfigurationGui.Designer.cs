namespace tps274c65configurator
{
    public partial class ConfigurationGui : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support: the four parts run in order, InitializeMainTab
        /// creating every control and suspending layout, InitializeConsoleAndLog resuming it.
        /// </summary>
        private void InitializeComponent()
        {
            this.InitializeMainTab();
            this.InitializeFaultView();
            this.InitializeConfigurationTab();
            this.InitializeConsoleAndLog();
        }

        /// <summary>
        /// Creates the controls, then lays out the menus, the status strip, the tabs and the Main tab.
        /// </summary>
        private void InitializeMainTab()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.senseChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.deviceSelectorCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ledToggleBoxGroup = new System.Windows.Forms.CheckedListBox();
            this.chanEnableBoxGroup = new System.Windows.Forms.CheckedListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.maxSamplesBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.senseChannelBox = new System.Windows.Forms.CheckedListBox();
            this.senseSourceSelBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.senseChannelAll = new System.Windows.Forms.CheckBox();
            this.toggleAllChannelsBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.toggleAllLEDChannelsBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.faultBox4 = new System.Windows.Forms.PictureBox();
            this.channelFourLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.faultBox3 = new System.Windows.Forms.PictureBox();
            this.channelThreeLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.faultBox2 = new System.Windows.Forms.PictureBox();
            this.channelTwoLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.faultBox1 = new System.Windows.Forms.PictureBox();
            this.channelOneLabel = new System.Windows.Forms.Label();
            this.channelOneFaultLabel = new System.Windows.Forms.Label();
            this.channelFourFaultLabel = new System.Windows.Forms.Label();
            this.channelThreeFaultLabel = new System.Windows.Forms.Label();
            this.channelTwoFaultLabel = new System.Windows.Forms.Label();
            this.logTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.commandBox = new System.Windows.Forms.TextBox();
            this.sendCommandButton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.commandLogBox = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.inrushLimitBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ilimBehaviorBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.separateIlimBox = new System.Windows.Forms.CheckBox();
            this.chan34CurrentLimitBox = new System.Windows.Forms.ComboBox();
            this.chan34DurationBox = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.chan12CurrentLimitBox = new System.Windows.Forms.ComboBox();
            this.chan12DurationBox = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.curDisBox1 = new System.Windows.Forms.CheckBox();
            this.curDisBox2 = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.curDisBox3 = new System.Windows.Forms.CheckBox();
            this.curDisBox4 = new System.Windows.Forms.CheckBox();
            this.voutDisBox1 = new System.Windows.Forms.CheckBox();
            this.voutDisBox2 = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.voutDisBox3 = new System.Windows.Forms.CheckBox();
            this.voutDisBox4 = new System.Windows.Forms.CheckBox();
            this.tsnsDisBox1 = new System.Windows.Forms.CheckBox();
            this.tsnsDisBox2 = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tsnsDisBox3 = new System.Windows.Forms.CheckBox();
            this.tsnsDisBox4 = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.greater800mABox = new System.Windows.Forms.RadioButton();
            this.less800mABox = new System.Windows.Forms.RadioButton();
            this.label44 = new System.Windows.Forms.Label();
            this.rc1Box = new System.Windows.Forms.CheckBox();
            this.rc2Box = new System.Windows.Forms.CheckBox();
            this.rc3Box = new System.Windows.Forms.CheckBox();
            this.rc4Box = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.latchDisableBox = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.wbOnThreshBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.rcbCheckBox = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.wdTimeoutDurationBox = new System.Windows.Forms.ComboBox();
            this.wdEnableBox = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.parallel34CheckBox = new System.Windows.Forms.CheckBox();
            this.parallel12CheckBox = new System.Windows.Forms.CheckBox();
            this.wbOffCurrrentBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.uvloMaskBox = new System.Windows.Forms.CheckBox();
            this.wbOnMaskBox = new System.Windows.Forms.CheckBox();
            this.wbOffMaskBox = new System.Windows.Forms.CheckBox();
            this.vsShortMaskBox = new System.Windows.Forms.CheckBox();
            this.rcbMaskBox = new System.Windows.Forms.CheckBox();
            this.ilimMaskBox = new System.Windows.Forms.CheckBox();
            this.wdErrorMaskBox = new System.Windows.Forms.CheckBox();
            this.spiMaskBox = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.shtVsCh1 = new System.Windows.Forms.CheckBox();
            this.shtVsCh2 = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.shtVsCh3 = new System.Windows.Forms.CheckBox();
            this.shtVsCh4 = new System.Windows.Forms.CheckBox();
            this.wbOffCh1 = new System.Windows.Forms.CheckBox();
            this.wbOffCh2 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.wbOffCh3 = new System.Windows.Forms.CheckBox();
            this.wbOffCh4 = new System.Windows.Forms.CheckBox();
            this.wbOnCh1 = new System.Windows.Forms.CheckBox();
            this.wbOnCh2 = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.wbOnCh3 = new System.Windows.Forms.CheckBox();
            this.wbOnCh4 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.adcEnableBox = new System.Windows.Forms.CheckBox();
            this.retryRadioButton = new System.Windows.Forms.RadioButton();
            this.latchRadioButton = new System.Windows.Forms.RadioButton();
            this.label42 = new System.Windows.Forms.Label();
            this.wbBlankBox = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.fsKeepBox = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.keepStateBox1 = new System.Windows.Forms.CheckBox();
            this.keepStateBox2 = new System.Windows.Forms.CheckBox();
            this.keepStateBox3 = new System.Windows.Forms.CheckBox();
            this.keepStateBox4 = new System.Windows.Forms.CheckBox();
            this.adcTempEanableBox = new System.Windows.Forms.CheckBox();
            this.adcOutVoltageEnableBox = new System.Windows.Forms.CheckBox();
            this.adcInVoltageEnableBox = new System.Windows.Forms.CheckBox();
            this.adcCurEnableBox = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.shtsFaultBoxCh1 = new System.Windows.Forms.PictureBox();
            this.shtsFaultBoxCh2 = new System.Windows.Forms.PictureBox();
            this.shtsFaultBoxCh3 = new System.Windows.Forms.PictureBox();
            this.shtsFaultBoxCh4 = new System.Windows.Forms.PictureBox();
            this.wbOffFaultCh1 = new System.Windows.Forms.PictureBox();
            this.wbOffFaultCh2 = new System.Windows.Forms.PictureBox();
            this.wbOffFaultCh3 = new System.Windows.Forms.PictureBox();
            this.wbOffFaultCh4 = new System.Windows.Forms.PictureBox();
            this.wbOnFaultCh1 = new System.Windows.Forms.PictureBox();
            this.wbOnFaultCh2 = new System.Windows.Forms.PictureBox();
            this.wbOnFaultCh3 = new System.Windows.Forms.PictureBox();
            this.wbOnFaultCh4 = new System.Windows.Forms.PictureBox();
            this.ilimFaultBoxCh1 = new System.Windows.Forms.PictureBox();
            this.ilimFaultBoxCh2 = new System.Windows.Forms.PictureBox();
            this.ilimFaultBoxCh3 = new System.Windows.Forms.PictureBox();
            this.ilimFaultBoxCh4 = new System.Windows.Forms.PictureBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tsdFaultBoxCh1 = new System.Windows.Forms.PictureBox();
            this.tsdFaultBoxCh2 = new System.Windows.Forms.PictureBox();
            this.tsdFaultBoxCh3 = new System.Windows.Forms.PictureBox();
            this.tsdFaultBoxCh4 = new System.Windows.Forms.PictureBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tWarnBoxCh1 = new System.Windows.Forms.PictureBox();
            this.tWarnBoxCh2 = new System.Windows.Forms.PictureBox();
            this.tWarnBoxCh3 = new System.Windows.Forms.PictureBox();
            this.tWarnBoxCh4 = new System.Windows.Forms.PictureBox();
            this.label64 = new System.Windows.Forms.Label();
            this.rvsrBoxCh1 = new System.Windows.Forms.PictureBox();
            this.rvsrBoxCh2 = new System.Windows.Forms.PictureBox();
            this.rvsrBoxCh3 = new System.Windows.Forms.PictureBox();
            this.rvsrBoxCh4 = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label53 = new System.Windows.Forms.Label();
            this.porFaultBox = new System.Windows.Forms.PictureBox();
            this.thermalFaultBox = new System.Windows.Forms.PictureBox();
            this.spiFaultBox = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.wdtFaultBox = new System.Windows.Forms.PictureBox();
            this.vddUVFaultBox = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.uvWarnBox = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.uvFaultBox = new System.Windows.Forms.PictureBox();
            this.label48 = new System.Windows.Forms.Label();
            this.clearAllStatsButton = new System.Windows.Forms.Button();
            this.manualUpdateButton = new System.Windows.Forms.Button();
            this.faultUpdateStatus = new System.Windows.Forms.ComboBox();
            this.dateFaultLabel = new System.Windows.Forms.Label();
            this.numberFaultLabel = new System.Windows.Forms.Label();
            this.faultDescriptionLabel = new System.Windows.Forms.Label();
            this.faultNameLabel = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.resetStatButton = new System.Windows.Forms.Button();
            this.currentFaultLabelStatus = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.inputVoltageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.inputVoltageValueLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.aboutSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterDFUModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faultBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shtsFaultBoxCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOffFaultCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbOnFaultCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilimFaultBoxCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsdFaultBoxCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tWarnBoxCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rvsrBoxCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porFaultBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermalFaultBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiFaultBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wdtFaultBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vddUVFaultBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvWarnBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uvFaultBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.senseChart)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.connectionLabel,
            this.inputVoltageLabel,
            this.inputVoltageValueLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 576);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(834, 22);
            this.statusStrip1.TabIndex = 3;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "Status:";
            // 
            // connectionLabel
            // 
            this.connectionLabel.ForeColor = System.Drawing.Color.Red;
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Text = "Disconnected";
            // 
            // inputVoltageLabel
            // 
            this.inputVoltageLabel.Name = "inputVoltageLabel";
            this.inputVoltageLabel.Text = "Input Voltage:";
            // 
            // inputVoltageValueLabel
            // 
            this.inputVoltageValueLabel.Name = "inputVoltageValueLabel";
            this.inputVoltageValueLabel.Text = "0V";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(834, 24);
            this.menuStrip1.TabIndex = 4;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveMenuItem,
            this.loadConfigMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Text = "Save Configuration";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // loadConfigMenuItem
            // 
            this.loadConfigMenuItem.Name = "loadConfigMenuItem";
            this.loadConfigMenuItem.Text = "Load Configuration";
            this.loadConfigMenuItem.Click += new System.EventHandler(this.loadConfigMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enterDFUModeToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // enterDFUModeToolStripMenuItem
            // 
            this.enterDFUModeToolStripMenuItem.Name = "enterDFUModeToolStripMenuItem";
            this.enterDFUModeToolStripMenuItem.Text = "Enter DFU Mode";
            this.enterDFUModeToolStripMenuItem.Click += new System.EventHandler(this.enterDFUModeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutSoftwareToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutSoftwareToolStripMenuItem
            // 
            this.aboutSoftwareToolStripMenuItem.Name = "aboutSoftwareToolStripMenuItem";
            this.aboutSoftwareToolStripMenuItem.Text = "About Software";
            this.aboutSoftwareToolStripMenuItem.Click += new System.EventHandler(this.aboutSoftwareToolStripMenuItem_Click);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.tabPage1);
            this.mainTabControl.Controls.Add(this.tabPage5);
            this.mainTabControl.Controls.Add(this.tabPage2);
            this.mainTabControl.Controls.Add(this.tabPage3);
            this.mainTabControl.Controls.Add(this.tabPage4);
            this.mainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabControl.Enabled = false;
            this.mainTabControl.Location = new System.Drawing.Point(9, 52);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(815, 523);
            this.mainTabControl.TabIndex = 0;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.senseChart);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(807, 497);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.toggleAllChannelsBox);
            this.groupBox1.Controls.Add(this.chanEnableBoxGroup);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.toggleAllLEDChannelsBox);
            this.groupBox1.Controls.Add(this.ledToggleBoxGroup);
            this.groupBox1.Location = new System.Drawing.Point(4, 305);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 190);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Outputs";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Channels:";
            // 
            // toggleAllChannelsBox
            // 
            this.toggleAllChannelsBox.AutoSize = true;
            this.toggleAllChannelsBox.Location = new System.Drawing.Point(150, 16);
            this.toggleAllChannelsBox.Name = "toggleAllChannelsBox";
            this.toggleAllChannelsBox.Size = new System.Drawing.Size(37, 17);
            this.toggleAllChannelsBox.TabIndex = 2;
            this.toggleAllChannelsBox.Text = "All";
            this.toggleAllChannelsBox.CheckedChanged += new System.EventHandler(this.toggleAllChannelsBox_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "LEDs:";
            // 
            // toggleAllLEDChannelsBox
            // 
            this.toggleAllLEDChannelsBox.AutoSize = true;
            this.toggleAllLEDChannelsBox.Location = new System.Drawing.Point(150, 106);
            this.toggleAllLEDChannelsBox.Name = "toggleAllLEDChannelsBox";
            this.toggleAllLEDChannelsBox.Size = new System.Drawing.Size(37, 17);
            this.toggleAllLEDChannelsBox.TabIndex = 4;
            this.toggleAllLEDChannelsBox.Text = "All";
            this.toggleAllLEDChannelsBox.CheckedChanged += new System.EventHandler(this.toggleAllLEDChannelsBox_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.senseSourceSelBox);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.senseChannelAll);
            this.groupBox2.Controls.Add(this.senseChannelBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.maxSamplesBox);
            this.groupBox2.Location = new System.Drawing.Point(210, 305);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 190);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sense";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Sense Source:";
            // 
            // senseSourceSelBox
            // 
            this.senseSourceSelBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.senseSourceSelBox.FormattingEnabled = true;
            this.senseSourceSelBox.Location = new System.Drawing.Point(90, 17);
            this.senseSourceSelBox.Name = "senseSourceSelBox";
            this.senseSourceSelBox.Size = new System.Drawing.Size(150, 21);
            this.senseSourceSelBox.TabIndex = 6;
            this.senseSourceSelBox.Items.AddRange(new object[] {
            "Current (A)",
            "Temperature (C)",
            "Voltage (V)"});
            this.senseSourceSelBox.SelectedIndexChanged += new System.EventHandler(this.senseSourceSelBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Channels:";
            // 
            // senseChannelAll
            // 
            this.senseChannelAll.AutoSize = true;
            this.senseChannelAll.Location = new System.Drawing.Point(150, 46);
            this.senseChannelAll.Name = "senseChannelAll";
            this.senseChannelAll.Size = new System.Drawing.Size(37, 17);
            this.senseChannelAll.TabIndex = 8;
            this.senseChannelAll.Text = "All";
            this.senseChannelAll.CheckedChanged += new System.EventHandler(this.senseChannelAll_CheckedChanged);
            // 
            // senseChannelBox
            // 
            this.senseChannelBox.CheckOnClick = true;
            this.senseChannelBox.FormattingEnabled = true;
            this.senseChannelBox.Location = new System.Drawing.Point(10, 66);
            this.senseChannelBox.Name = "senseChannelBox";
            this.senseChannelBox.Size = new System.Drawing.Size(181, 64);
            this.senseChannelBox.TabIndex = 9;
            this.senseChannelBox.Items.AddRange(new object[] {
            "Channel 1",
            "Channel 2",
            "Channel 3",
            "Channel 4"});
            this.senseChannelBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.senseChannelBox_ItemCheck);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Max Samples:";
            // 
            // maxSamplesBox
            // 
            this.maxSamplesBox.Location = new System.Drawing.Point(90, 137);
            this.maxSamplesBox.Name = "maxSamplesBox";
            this.maxSamplesBox.Size = new System.Drawing.Size(60, 20);
            this.maxSamplesBox.TabIndex = 11;
            this.maxSamplesBox.Text = "100";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel1);
            this.groupBox3.Controls.Add(this.tableLayoutPanel2);
            this.groupBox3.Controls.Add(this.tableLayoutPanel3);
            this.groupBox3.Controls.Add(this.tableLayoutPanel4);
            this.groupBox3.Location = new System.Drawing.Point(466, 305);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(336, 190);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Channel Status";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.faultBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.channelOneLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.channelOneFaultLabel, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(326, 38);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 38);
            this.label7.TabIndex = 12;
            this.label7.Text = "Channel 1:";
            // 
            // faultBox1
            // 
            this.faultBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faultBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.faultBox1.TabStop = false;
            this.faultBox1.Location = new System.Drawing.Point(84, 3);
            this.faultBox1.Name = "faultBox1";
            this.faultBox1.Size = new System.Drawing.Size(42, 32);
            this.faultBox1.TabIndex = 13;
            this.faultBox1.Click += new System.EventHandler(this.faultBox1_Click_1);
            // 
            // channelOneLabel
            // 
            this.channelOneLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelOneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelOneLabel.Location = new System.Drawing.Point(132, 0);
            this.channelOneLabel.Name = "channelOneLabel";
            this.channelOneLabel.Size = new System.Drawing.Size(91, 38);
            this.channelOneLabel.TabIndex = 14;
            this.channelOneLabel.Text = "0A";
            // 
            // channelOneFaultLabel
            // 
            this.channelOneFaultLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelOneFaultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelOneFaultLabel.Location = new System.Drawing.Point(229, 0);
            this.channelOneFaultLabel.Name = "channelOneFaultLabel";
            this.channelOneFaultLabel.Size = new System.Drawing.Size(94, 38);
            this.channelOneFaultLabel.TabIndex = 15;
            this.channelOneFaultLabel.Text = "No Fault";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.faultBox2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.channelTwoLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.channelTwoFaultLabel, 3, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 61);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(326, 38);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 38);
            this.label9.TabIndex = 16;
            this.label9.Text = "Channel 2:";
            // 
            // faultBox2
            // 
            this.faultBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faultBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.faultBox2.TabStop = false;
            this.faultBox2.Location = new System.Drawing.Point(84, 3);
            this.faultBox2.Name = "faultBox2";
            this.faultBox2.Size = new System.Drawing.Size(42, 32);
            this.faultBox2.TabIndex = 17;
            // 
            // channelTwoLabel
            // 
            this.channelTwoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelTwoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTwoLabel.Location = new System.Drawing.Point(132, 0);
            this.channelTwoLabel.Name = "channelTwoLabel";
            this.channelTwoLabel.Size = new System.Drawing.Size(91, 38);
            this.channelTwoLabel.TabIndex = 18;
            this.channelTwoLabel.Text = "0A";
            // 
            // channelTwoFaultLabel
            // 
            this.channelTwoFaultLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelTwoFaultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTwoFaultLabel.Location = new System.Drawing.Point(229, 0);
            this.channelTwoFaultLabel.Name = "channelTwoFaultLabel";
            this.channelTwoFaultLabel.Size = new System.Drawing.Size(94, 38);
            this.channelTwoFaultLabel.TabIndex = 19;
            this.channelTwoFaultLabel.Text = "No Fault";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.faultBox3, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.channelThreeLabel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.channelThreeFaultLabel, 3, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 104);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(326, 38);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 38);
            this.label11.TabIndex = 20;
            this.label11.Text = "Channel 3:";
            // 
            // faultBox3
            // 
            this.faultBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faultBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.faultBox3.TabStop = false;
            this.faultBox3.Location = new System.Drawing.Point(84, 3);
            this.faultBox3.Name = "faultBox3";
            this.faultBox3.Size = new System.Drawing.Size(42, 32);
            this.faultBox3.TabIndex = 21;
            // 
            // channelThreeLabel
            // 
            this.channelThreeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelThreeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelThreeLabel.Location = new System.Drawing.Point(132, 0);
            this.channelThreeLabel.Name = "channelThreeLabel";
            this.channelThreeLabel.Size = new System.Drawing.Size(91, 38);
            this.channelThreeLabel.TabIndex = 22;
            this.channelThreeLabel.Text = "0A";
            // 
            // channelThreeFaultLabel
            // 
            this.channelThreeFaultLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelThreeFaultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelThreeFaultLabel.Location = new System.Drawing.Point(229, 0);
            this.channelThreeFaultLabel.Name = "channelThreeFaultLabel";
            this.channelThreeFaultLabel.Size = new System.Drawing.Size(94, 38);
            this.channelThreeFaultLabel.TabIndex = 23;
            this.channelThreeFaultLabel.Text = "No Fault";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.faultBox4, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.channelFourLabel, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.channelFourFaultLabel, 3, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(5, 147);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(326, 38);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 38);
            this.label13.TabIndex = 24;
            this.label13.Text = "Channel 4:";
            // 
            // faultBox4
            // 
            this.faultBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faultBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.faultBox4.TabStop = false;
            this.faultBox4.Location = new System.Drawing.Point(84, 3);
            this.faultBox4.Name = "faultBox4";
            this.faultBox4.Size = new System.Drawing.Size(42, 32);
            this.faultBox4.TabIndex = 25;
            // 
            // channelFourLabel
            // 
            this.channelFourLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelFourLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelFourLabel.Location = new System.Drawing.Point(132, 0);
            this.channelFourLabel.Name = "channelFourLabel";
            this.channelFourLabel.Size = new System.Drawing.Size(91, 38);
            this.channelFourLabel.TabIndex = 26;
            this.channelFourLabel.Text = "0A";
            // 
            // channelFourFaultLabel
            // 
            this.channelFourFaultLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelFourFaultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelFourFaultLabel.Location = new System.Drawing.Point(229, 0);
            this.channelFourFaultLabel.Name = "channelFourFaultLabel";
            this.channelFourFaultLabel.Size = new System.Drawing.Size(94, 38);
            this.channelFourFaultLabel.TabIndex = 27;
            this.channelFourFaultLabel.Text = "No Fault";
        }
    }
}
