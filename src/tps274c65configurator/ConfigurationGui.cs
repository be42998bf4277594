/*
 * Holds the field layout and construction of the main configuration window, a Windows Forms form
 * declared as partial so its other members can live in separate partial files. Most fields are
 * control references for the designer layout: tabs, charts, channel checkboxes, combo boxes and
 * picture boxes. The rest are worker threads with their start delegates, device addresses, shared
 * static flags and a fixed set of fault descriptors. The constructor first builds 35 HSSFault
 * objects, 7 chip-wide and 4 for each of 7 channel fault kinds, and points curFault at the
 * power-on-reset fault. Only then does it call InitializeComponent, so the fault objects and the
 * current selection exist before component setup starts. Dispose releases the component container
 * and then defers to the base form.
 */
#pragma warning disable 0168

using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Linq;

namespace tps274c65configurator
{
    public partial class ConfigurationGui : System.Windows.Forms.Form
    {
        /// <summary>
        /// Control references for the form layout. Their names only show where each control sits on
        /// screen; which control is wired to which event or device setting is not decided in these
        /// declarations. Many of them come in groups of four, one control per output channel,
        /// numbered 1 to 4 in field order.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel connectionLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadConfigMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataVisualization.Charting.Chart senseChart;
        private System.Windows.Forms.ComboBox deviceSelectorCombo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox ledToggleBoxGroup;
        private System.Windows.Forms.CheckedListBox chanEnableBoxGroup;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox maxSamplesBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox senseChannelBox;
        private System.Windows.Forms.ComboBox senseSourceSelBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox senseChannelAll;
        private System.Windows.Forms.CheckBox toggleAllChannelsBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox toggleAllLEDChannelsBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox faultBox4;
        private System.Windows.Forms.Label channelFourLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox faultBox3;
        private System.Windows.Forms.Label channelThreeLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox faultBox2;
        private System.Windows.Forms.Label channelTwoLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox faultBox1;
        private System.Windows.Forms.Label channelOneLabel;
        private System.Windows.Forms.Label channelOneFaultLabel;
        private System.Windows.Forms.Label channelFourFaultLabel;
        private System.Windows.Forms.Label channelThreeFaultLabel;
        private System.Windows.Forms.Label channelTwoFaultLabel;
        private System.Windows.Forms.TextBox logTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox commandBox;
        private System.Windows.Forms.Button sendCommandButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox commandLogBox;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox inrushLimitBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox ilimBehaviorBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox separateIlimBox;
        private System.Windows.Forms.ComboBox chan34CurrentLimitBox;
        private System.Windows.Forms.ComboBox chan34DurationBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox chan12CurrentLimitBox;
        private System.Windows.Forms.ComboBox chan12DurationBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox curDisBox1;
        private System.Windows.Forms.CheckBox curDisBox2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.CheckBox curDisBox3;
        private System.Windows.Forms.CheckBox curDisBox4;
        private System.Windows.Forms.CheckBox voutDisBox1;
        private System.Windows.Forms.CheckBox voutDisBox2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox voutDisBox3;
        private System.Windows.Forms.CheckBox voutDisBox4;
        private System.Windows.Forms.CheckBox tsnsDisBox1;
        private System.Windows.Forms.CheckBox tsnsDisBox2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox tsnsDisBox3;
        private System.Windows.Forms.CheckBox tsnsDisBox4;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RadioButton greater800mABox;
        private System.Windows.Forms.RadioButton less800mABox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox rc1Box;
        private System.Windows.Forms.CheckBox rc2Box;
        private System.Windows.Forms.CheckBox rc3Box;
        private System.Windows.Forms.CheckBox rc4Box;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox latchDisableBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox wbOnThreshBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox rcbCheckBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox wdTimeoutDurationBox;
        private System.Windows.Forms.CheckBox wdEnableBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox parallel34CheckBox;
        private System.Windows.Forms.CheckBox parallel12CheckBox;
        private System.Windows.Forms.ComboBox wbOffCurrrentBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox uvloMaskBox;
        private System.Windows.Forms.CheckBox wbOnMaskBox;
        private System.Windows.Forms.CheckBox wbOffMaskBox;
        private System.Windows.Forms.CheckBox vsShortMaskBox;
        private System.Windows.Forms.CheckBox rcbMaskBox;
        private System.Windows.Forms.CheckBox ilimMaskBox;
        private System.Windows.Forms.CheckBox wdErrorMaskBox;
        private System.Windows.Forms.CheckBox spiMaskBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox shtVsCh1;
        private System.Windows.Forms.CheckBox shtVsCh2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox shtVsCh3;
        private System.Windows.Forms.CheckBox shtVsCh4;
        private System.Windows.Forms.CheckBox wbOffCh1;
        private System.Windows.Forms.CheckBox wbOffCh2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox wbOffCh3;
        private System.Windows.Forms.CheckBox wbOffCh4;
        private System.Windows.Forms.CheckBox wbOnCh1;
        private System.Windows.Forms.CheckBox wbOnCh2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox wbOnCh3;
        private System.Windows.Forms.CheckBox wbOnCh4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckBox adcEnableBox;
        private System.Windows.Forms.RadioButton retryRadioButton;
        private System.Windows.Forms.RadioButton latchRadioButton;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox wbBlankBox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox fsKeepBox;

        /// <summary>
        /// Two configuration holders declared in one statement. The constructor here never assigns
        /// either one, so both stay null until something else gives them a value, and code that
        /// reads them must allow for that.
        /// </summary>
        private CondorConfiguration condorConfig1, condorConfig2;

        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox keepStateBox1;
        private System.Windows.Forms.CheckBox keepStateBox2;
        private System.Windows.Forms.CheckBox keepStateBox3;
        private System.Windows.Forms.CheckBox keepStateBox4;
        private System.Windows.Forms.CheckBox adcTempEanableBox;
        private System.Windows.Forms.CheckBox adcOutVoltageEnableBox;
        private System.Windows.Forms.CheckBox adcInVoltageEnableBox;
        private System.Windows.Forms.CheckBox adcCurEnableBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.PictureBox shtsFaultBoxCh1;
        private System.Windows.Forms.PictureBox shtsFaultBoxCh2;
        private System.Windows.Forms.PictureBox shtsFaultBoxCh3;
        private System.Windows.Forms.PictureBox shtsFaultBoxCh4;
        private System.Windows.Forms.PictureBox wbOffFaultCh1;
        private System.Windows.Forms.PictureBox wbOffFaultCh2;
        private System.Windows.Forms.PictureBox wbOffFaultCh3;
        private System.Windows.Forms.PictureBox wbOffFaultCh4;
        private System.Windows.Forms.PictureBox wbOnFaultCh1;
        private System.Windows.Forms.PictureBox wbOnFaultCh2;
        private System.Windows.Forms.PictureBox wbOnFaultCh3;
        private System.Windows.Forms.PictureBox wbOnFaultCh4;
        private System.Windows.Forms.PictureBox ilimFaultBoxCh1;
        private System.Windows.Forms.PictureBox ilimFaultBoxCh2;
        private System.Windows.Forms.PictureBox ilimFaultBoxCh3;
        private System.Windows.Forms.PictureBox ilimFaultBoxCh4;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.PictureBox tsdFaultBoxCh1;
        private System.Windows.Forms.PictureBox tsdFaultBoxCh2;
        private System.Windows.Forms.PictureBox tsdFaultBoxCh3;
        private System.Windows.Forms.PictureBox tsdFaultBoxCh4;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.PictureBox tWarnBoxCh1;
        private System.Windows.Forms.PictureBox tWarnBoxCh2;
        private System.Windows.Forms.PictureBox tWarnBoxCh3;
        private System.Windows.Forms.PictureBox tWarnBoxCh4;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.PictureBox rvsrBoxCh1;
        private System.Windows.Forms.PictureBox rvsrBoxCh2;
        private System.Windows.Forms.PictureBox rvsrBoxCh3;
        private System.Windows.Forms.PictureBox rvsrBoxCh4;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.PictureBox porFaultBox;
        private System.Windows.Forms.PictureBox thermalFaultBox;
        private System.Windows.Forms.PictureBox spiFaultBox;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.PictureBox wdtFaultBox;
        private System.Windows.Forms.PictureBox vddUVFaultBox;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.PictureBox uvWarnBox;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.PictureBox uvFaultBox;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button clearAllStatsButton;
        private System.Windows.Forms.Button manualUpdateButton;
        private System.Windows.Forms.ComboBox faultUpdateStatus;
        private System.Windows.Forms.Label dateFaultLabel;
        private System.Windows.Forms.Label numberFaultLabel;
        private System.Windows.Forms.Label faultDescriptionLabel;
        private System.Windows.Forms.Label faultNameLabel;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button resetStatButton;
        private System.Windows.Forms.Label currentFaultLabelStatus;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ToolStripStatusLabel inputVoltageLabel;
        private System.Windows.Forms.ToolStripStatusLabel inputVoltageValueLabel;
        private System.Windows.Forms.ToolStripMenuItem aboutSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enterDFUModeToolStripMenuItem;

        /// <summary>
        /// Container for designer-created components. Dispose releases it only when it is not null,
        /// so a form whose container was never created can still be disposed.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// One start delegate per background thread below. A ParameterizedThreadStart takes a
        /// single object argument, which is passed in when the matching Thread is started.
        /// </summary>
        private ParameterizedThreadStart connThreadStart;
        private ParameterizedThreadStart senseThreadStart;
        private ParameterizedThreadStart faultThreadStart;

        /// <summary>
        /// Thread handles that pair with the start delegates above: connection, sense and fault.
        /// None of them is created in the constructor, so each is null until it is built and
        /// started.
        /// </summary>
        private Thread connThread;
        private Thread senseThread;
        private Thread faultThread;

        private HSSCommunicationManager commManager;
        /// <summary>
        /// Starts at 0. It is a byte, so any value stored here must fit in 0 to 255.
        /// </summary>
        private byte curDataFormat = 0;

        /// <summary>
        /// Images for the picture boxes. The constructor does not load them, so they are null until
        /// loaded.
        /// </summary>
        private System.Drawing.Image redButton;
        private System.Drawing.Image greenButton;

        /// <summary>
        /// Static, so the values are shared by every instance of the form and start at the byte
        /// default of 0 until assigned.
        /// </summary>
        private static byte UNIT_1_ADDR;
        private static byte UNIT_2_ADDR;

        /// <summary>
        /// Static flag, false at start. Because it is shared by every instance, setting it on one
        /// form affects code that checks it on any other.
        /// </summary>
        private static bool dontRunEvents = false;
        /// <summary>
        /// A single queue shared by all instances and open to other classes. The readonly modifier
        /// stops the reference from being replaced, but its contents can still change.
        /// Queue&lt;T&gt; does no locking of its own, so callers on different threads must
        /// coordinate any Enqueue and Dequeue themselves.
        /// </summary>
        public static readonly Queue<byte> connQueue = new Queue<byte>();
        /// <summary>
        /// Public, static and writable, so any class can read or change it. It starts false.
        /// </summary>
        public static bool isShuttingDown = false;
        /// <summary>
        /// Window handle kept as a raw pointer. It starts as IntPtr.Zero, the usual value for "no
        /// handle".
        /// </summary>
        private IntPtr messageWindow = IntPtr.Zero;

        /// <summary>
        /// Text that starts as "A"; it is a plain mutable string field.
        /// </summary>
        private string curSenseUnit = "A";

        /// <summary>
        /// Fixed marker text kept in an ordinary instance field. Nothing in this declaration stops
        /// it from being reassigned.
        /// </summary>
        private string magicFileWord = "TPS274C65CONFIGURATOR";

        /// <summary>
        /// Public instance flag, false at start, so outside classes can read and set it directly.
        /// </summary>
        public bool isCurrentSenseEnabled = false;

        /// <summary>
        /// Static flag, false at start, shared across all instances of the form.
        /// </summary>
        private static bool manualUpdateEnabled = false;

        /// <summary>
        /// Delegate reference of the HSSDeviceReceiveFinished type. It is not assigned in the
        /// constructor, so it is null until set.
        /// </summary>
        private HSSDeviceReceiveFinished recHandler;

        /// <summary>
        /// Static byte, so it starts at 0 and one selection is shared by every instance of the
        /// form.
        /// </summary>
        private static byte curSelectedDevice;

        #region Fault objects
        #region Global Fault objects
        /// <summary>
        /// Chip-wide fault descriptors. Each is built in the constructor with a display name and a
        /// description string, and there is one object per fault kind, not one per channel.
        /// </summary>
        private HSSFault porFault;
        private HSSFault uvFault;
        private HSSFault uvWarnFault;
        private HSSFault tsdFault;
        private HSSFault spiFault;
        private HSSFault wdFault;
        private HSSFault vdduvloFault;
        #endregion

        #region Channel Fault objects
        #region Short-to-Supply Faults
        /// <summary>
        /// Per-channel fault descriptors. Each fault kind below has exactly four fields, numbered
        /// for channels 1 to 4, and the constructor builds all four with the channel number written
        /// into both the name and the description.
        /// </summary>
        private HSSFault sht1Fault;
        private HSSFault sht2Fault;
        private HSSFault sht3Fault;
        private HSSFault sht4Fault;
        #endregion

        #region Wirebreak Off Faults
        private HSSFault wbOff1Fault;
        private HSSFault wbOff2Fault;
        private HSSFault wbOff3Fault;
        private HSSFault wbOff4Fault;
        #endregion

        #region Wirebreak On Faults
        private HSSFault wbOn1Fault;
        private HSSFault wbOn2Fault;
        private HSSFault wbOn3Fault;
        private HSSFault wbOn4Fault;
        #endregion

        #region Current limit faults
        private HSSFault ilim1Fault;
        private HSSFault ilim2Fault;
        private HSSFault ilim3Fault;
        private HSSFault ilim4Fault;
        #endregion

        #region Thermal shutdown faults
        private HSSFault tsd1Fault;
        private HSSFault tsd2Fault;
        private HSSFault tsd3Fault;
        private HSSFault tsd4Fault;
        #endregion

        #region Thermal warning faults
        private HSSFault tw1Fault;
        private HSSFault tw2Fault;
        private HSSFault tw3Fault;
        private HSSFault tw4Fault;
        #endregion

        #region Reverse-Current Protection (RCP) or Reverse Blocking Fault
        private HSSFault rvsr1Fault;
        private HSSFault rvsr2Fault;
        private HSSFault rvsr3Fault;
        private HSSFault rvsr4Fault;
        #endregion
        #endregion

        /// <summary>
        /// Reference to the currently selected fault object
        /// </summary>
        private HSSFault curFault;
        #endregion
        
        /// <summary>
        /// Builds every fault descriptor, sets the default selection and then lays out the
        /// controls. The order matters: the faults and curFault are assigned before
        /// InitializeComponent, so nothing reached during control setup finds them null.
        /// </summary>
        public ConfigurationGui()
        {
            // Seven chip-wide faults. Each call passes a short display name first and a longer
            // description second.
            porFault = new HSSFault("Power on Reset (POR)", "Indicative of whether a power on reset has occurred.");
            uvFault = new HSSFault("Supply Undervoltage Fault", "Set if the device has seen an undervoltage supply fault.");
            uvWarnFault = new HSSFault("Supply Undervoltage Warning", "Set if the supply voltage is under the undervoltage warning.");
            tsdFault = new HSSFault("Chip Thermal Shutdown Fault", "Set if the chip thermal warning is triggered at any time.");
            spiFault = new HSSFault("SPI Communication Error", "Set by SPI communication error either from format, clock, or CRC errors.");
            wdFault = new HSSFault("SPI Watchdog Fault", "Set when watchdog timeout on SPI read or write occurs.");
            vdduvloFault = new HSSFault("VDD Undervoltage Lockout (UVLO)", "Set if the VDD supply is below the UVLO threshold at any time.");

            // Short-to-supply faults, one per channel. The text differs only in the channel
            // number, which fixes the CH1 to CH4 labelling that each object carries.
            sht1Fault = new HSSFault("Short-to-Supply Fault (CH1)", "Supply (VS) has been detected to be shorted on output of channel 1.");
            sht2Fault = new HSSFault("Short-to-Supply Fault (CH2)", "Supply (VS) has been detected to be shorted on output of channel 2.");
            sht3Fault = new HSSFault("Short-to-Supply Fault (CH3)", "Supply (VS) has been detected to be shorted on output of channel 3.");
            sht4Fault = new HSSFault("Short-to-Supply Fault (CH4)", "Supply (VS) has been detected to be shorted on output of channel 4.");

            // Wirebreak faults for the off state of each channel. The on-state set below uses the
            // same pattern, so the two sets differ only in the (off-state) or (on-state) suffix.
            wbOff1Fault = new HSSFault("Wirebreak Off Fault (CH1)", "No load is detected on channel 1 (off-state)");
            wbOff2Fault = new HSSFault("Wirebreak Off Fault (CH2)", "No load is detected on channel 2 (off-state)");
            wbOff3Fault = new HSSFault("Wirebreak Off Fault (CH3)", "No load is detected on channel 3 (off-state)");
            wbOff4Fault = new HSSFault("Wirebreak Off Fault (CH4)", "No load is detected on channel 4 (off-state)");

            // Wirebreak faults for the on state, paired one to one with the off-state faults above
            // by channel number.
            wbOn1Fault = new HSSFault("Wirebreak On Fault (CH1)", "No load is detected on channel 1 (on-state)");
            wbOn2Fault = new HSSFault("Wirebreak On Fault (CH2)", "No load is detected on channel 2 (on-state)");
            wbOn3Fault = new HSSFault("Wirebreak On Fault (CH3)", "No load is detected on channel 3 (on-state)");
            wbOn4Fault = new HSSFault("Wirebreak On Fault (CH4)", "No load is detected on channel 4 (on-state)");

            // Current limit faults, one per channel, with the channel number in both strings.
            ilim1Fault = new HSSFault("Current Limit Fault (CH1)", "Set if a current limit has been hit on channel 1.");
            ilim2Fault = new HSSFault("Current Limit Fault (CH2)", "Set if a current limit has been hit on channel 2.");
            ilim3Fault = new HSSFault("Current Limit Fault (CH3)", "Set if a current limit has been hit on channel 3.");
            ilim4Fault = new HSSFault("Current Limit Fault (CH4)", "Set if a current limit has been hit on channel 4.");

            // Thermal shutdown faults per channel. Each is a separate object from the chip-wide
            // tsdFault, so setting or clearing one does not touch the other.
            tsd1Fault = new HSSFault("Thermal Shutdown (CH1)", "The junction temperature of channel 1 has been exceeded and the channels has been shut off.");
            tsd2Fault = new HSSFault("Thermal Shutdown (CH2)", "The junction temperature of channel 2 has been exceeded and the channels has been shut off.");
            tsd3Fault = new HSSFault("Thermal Shutdown (CH3)", "The junction temperature of channel 3 has been exceeded and the channels has been shut off.");
            tsd4Fault = new HSSFault("Thermal Shutdown (CH4)", "The junction temperature of channel 4 has been exceeded and the channels has been shut off.");

            // Thermal warning faults per channel. Each is a separate object from the matching
            // thermal shutdown fault of the same channel.
            tw1Fault = new HSSFault("Thermal Warning (CH1)", "The junction temperature of channel 1 has triggered a thermal warning.");
            tw2Fault = new HSSFault("Thermal Warning (CH2)", "The junction temperature of channel 2 has triggered a thermal warning.");
            tw3Fault = new HSSFault("Thermal Warning (CH3)", "The junction temperature of channel 3 has triggered a thermal warning.");
            tw4Fault = new HSSFault("Thermal Warning (CH4)", "The junction temperature of channel 4 has triggered a thermal warning.");

            // Reverse current faults per channel. This is the last of the seven per-channel
            // groups, bringing the total to 28 channel objects plus 7 global ones.
            rvsr1Fault = new HSSFault("Reverse Current Fault (CH1)", "Triggers if reverse current has been detected and blocked on channel 1.");
            rvsr2Fault = new HSSFault("Reverse Current Fault (CH2)", "Triggers if reverse current has been detected and blocked on channel 2.");
            rvsr3Fault = new HSSFault("Reverse Current Fault (CH3)", "Triggers if reverse current has been detected and blocked on channel 3.");
            rvsr4Fault = new HSSFault("Reverse Current Fault (CH4)", "Triggers if reverse current has been detected and blocked on channel 4.");

            // Gives curFault a starting value, so a freshly built form always has a selected
            // fault, the power-on-reset fault, rather than null.
            curFault = porFault;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // True when called through the public Dispose path, where managed objects may still be
            // released. False when called from a finalizer, where only the base cleanup below
            // runs.
            if( disposing )
            {
                // Guards the case where the container was never created, so disposing such a form
                // does not throw.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs whatever the value of disposing, so the base form always gets to release its
            // window resources after the container is handled.
            base.Dispose( disposing );
        }
    }
}
