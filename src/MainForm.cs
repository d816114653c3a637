/*
 * Runs the main window of a desktop tool that talks to a USB HID motor controller through the
 * UsbLibrary port component and a HidCom helper. Received reports are queued on the UI thread with
 * HidCom.AddFrame. On each 25 ms timer tick, ReadFrames runs, and then at most one outgoing
 * 64-byte frame from GetFrame is sent, but only while a device is connected. The 250 ms tick polls
 * the status block while this window is active, and the 1000 ms tick shows and then clears the
 * packet counts. When the device arrives, the form is marked connected and every parameter is
 * requested; when it is removed, the display is reset. Edits in text boxes and radio buttons are
 * written into the one ParametersProperty object that the property grid shows.
 */
using System;
using System.Windows.Forms;
using UsbLibrary;
using System.Drawing;


namespace AlneTix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one parameter model for the form, created with this form as its owner; the property
        /// grid, the ADC boxes, the profile boxes and the setpoint radio buttons all write into
        /// this instance.
        /// </summary>
        public ParametersProperty mParametersProperty;
        /// <summary>
        /// USB frame helper: AddFrame receives incoming reports, ReadFrames and GetFrame are driven
        /// by the 25 ms tick, and inCount and outCount are read and zeroed by the 1000 ms tick.
        /// </summary>
        public HidCom mHidCom;
        public ObslugaBledow mObsluga;
        public byte[] StatusFrame;
        public ListView Actual_lv;
        public ComboBox cb_setpoint, cb_type;
        public TextBox tb_value;
        /// <summary>
        /// Set true only in usb_OnSpecifiedDeviceArrived and false in usb_OnSpecifiedDeviceRemoved;
        /// while it is false the 25 ms tick neither takes a frame from HidCom nor sends one.
        /// </summary>
        public bool IsDeviceConnected;
        public ushort offset_by_active_tab = 0;
        public int ControllerModeChanged = 0;
        public ushort Toggle_IO;

        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem obsługaBłędówToolStripMenuItem;
        public Label label71;
        public Label label70;
        public Label label69;
        public Label label68;
        public Label label67;
        public Label label66;
        public Label label65;
        public Label label64;
        public Label label63;
        public Label label61;
        public Label label59;
        public Label label58;
        public TextBox tb_Profile_Mode;
        public TextBox tb_s4;
        public Label label9;
        public Label label21;
        public Label label24;
        public TextBox tb_PosError;
        public TextBox tb_SpeedError;
        public TextBox tb_CurrErr;
        public RadioButton rb_jogAB;
        public TextBox tb_s2;
        private Label label62;
        public RadioButton rb_encoderMaster;
        public RadioButton rb_stepdir;
        public Label lb_EnkoderMasterSetpoint;
        public TextBox tb_EncoderMasterSetpoint;
        public Label lb_StepDirSetpoint;
        public TextBox tb_StepDirSetpoint;
        public Label lb_JogABSetpoint;
        public TextBox tb_JogABSetpoint;
        public Button btnResetInterface1;
        public Button btnResetInterface2;
        public Button btnResetInterface3;
        private Label label60;
        public TextBox tb_i10;
        public TextBox tb_i11;
        public TextBox tb_i12;
        public Label label23;
        public TextBox tb_s1;
        public TextBox tb_s3;
        public TextBox tb_s6;
        public TextBox tb_s5;
        private ToolStripMenuItem konfiguracjaMODBUSToolStripMenuItem;
        private ToolStripMenuItem konfiguracjaWeWyToolStripMenuItem;
        private ToolStripMenuItem ustawieniaToolStripMenuItem;
        public Label label57;
        public TextBox tb_DrvTemperature;
        private RadioButton rb_CurrentSpeed_LimOff;
        private RadioButton rb_CurrentSpeed_LimOn;
        private Label label56;
        private TextBox tb_CurrentSpeedLimit;
        public TextBox tb_pM4;
        public TextBox tb_vM4;
        public TextBox tb_aM4;
        public TextBox tb_pM2;
        public TextBox tb_vM2;
        public TextBox tb_aM2;
        public Label label78;
        public Label label77;
        public Label label76;
        public Label label75;
        public Label label74;
        public Label label73;
        public Label label72;
        public TextBox tb_pM1;
        public TextBox tb_vM1;
        public TextBox tb_aM1;
        public RadioButton rb_PositionProfileOff;
        public RadioButton rb_PositionProfileOn;
        public Label label51;
        public Label label54;
        public Label label52;
        public Label label55;
        public Label label53;
        public TextBox tb_pM3;
        public TextBox tb_vM3;
        public TextBox tb_aM3;
        public RadioButton rb_SpeedProfileOff;
        public RadioButton rb_SpeedProfileOn;
        public Label label48;
        public Label label49;
        public Label label50;
        public GroupBox groupBox25;
        public TextBox tb_pwm;
        public Label label47;
        public ProgressBar pg_adc;
        public TextBox textBox6;
        public GroupBox groupBox24;
        public Label label46;
        public Label label45;
        public Label label44;
        public Label label43;
        public Button btn_ActivateMixed;
        public Button btn_ActivatePosition;
        public GroupBox groupBox22;
        public Button btn_ActivateSpeed;
        public GroupBox groupBox21;
        public TextBox textBox5;
        public GroupBox groupBox20;
        public Label label42;
        public Label label41;
        public Label label40;
        public Label label39;
        public Label label38;
        public Label label37;
        public Label label36;
        public Label label35;
        public TextBox textBox3;
        public GroupBox groupBox19;
        public Label label34;
        public Label label33;
        public Label label32;
        public Label label31;
        public Label label30;
        public Label label27;
        public Label label28;
        public Label label29;
        public GroupBox groupBox18;
        public TextBox textBox2;
        public GroupBox groupBox16;
        public Button btn_ActivateTorque;
        public TextBox textBox1;
        public GroupBox groupBox14;
        public Button btn_ActivateOpenLoop;
        public GroupBox gb_ModbusSetpointPanel;
        public TextBox tb_ParamValue5;
        public ComboBox cb_ParamType5;
        public Button btn_SaveParam5;
        public ComboBox cb_ParamIdx5;
        public TextBox tb_ParamValue4;
        public ComboBox cb_ParamType4;
        public Button btn_SaveParam4;
        public ComboBox cb_ParamIdx4;
        public TextBox tb_ParamValue3;
        public ComboBox cb_ParamType3;
        public Button btn_SaveParam3;
        public ComboBox cb_ParamIdx3;
        public TextBox tb_ParamValue2;
        public ComboBox cb_ParamType2;
        public Button btn_SaveParam2;
        public ComboBox cb_ParamIdx2;
        public TextBox tb_ParamValue1;
        public ComboBox cb_ParamType1;
        public Button btn_SaveParam1;
        public ComboBox cb_ParamIdx1;
        public ListView lv5;
        public Button btn_mixed_refresh;
        public GroupBox groupBox12;
        public ListView lv4;
        public Button btn_positioncontrol_refresh;
        public GroupBox groupBox11;
        public ListView lv3;
        public Button btn_speedcontrol_refresh;
        public GroupBox groupBox10;
        public ListView lv2;
        public Button btn_torquecontrol_refresh;
        public GroupBox groupBox9;
        public Button btn_OpenLoopRefresh;
        public GroupBox groupBox8;
        public ListView lv1;
        public CheckBox chb_panelEN;
        public Button btn_SP16;
        public Button btn_SP15;
        public Button btn_SP14;
        public Button btn_SP13;
        public Button btn_SP12;
        public Button btn_SP11;
        public Button btn_SP10;
        public Button btn_SP9;
        public FlowLayoutPanel flowLayoutPanel1;
        public TextBox tb_MODBUS_value;
        public Label label26;
        public Button btn_SP2;
        public Button btn_SP3;
        public Button btn_SP4;
        public Button btn_SP5;
        public Button btn_SP6;
        public Button btn_SP7;
        public Button btn_SP8;
        public Label label25;
        public TextBox tb_MODBUS_SP;
        public Button btn_SP1;
        public Label label22;
        public Button btnRestore;
        public RadioButton rb_mbus;
        public Label lb_AnalogSetpoint;
        public TextBox tb_AnalogSetpoint;
        public RadioButton rb_analog;
        public RadioButton rb_binary;
        public RadioButton rb_paralel;
        public RadioButton rb_analog_and_parallel;
        public TextBox tb_s0;
        public TextBox tb_sdir;
        public Label label19;
        public Label label20;
        public TextBox tb_adcMin;
        public TextBox tb_adcMax;
        public RadioButton rb_GainOffset;
        public TextBox tb_adcGain;
        public Label label17;
        public TextBox tb_adcOffset;
        public Label label18;
        public RadioButton rb_MinMax;
        public Label label14;
        public GroupBox groupBox6;
        public GroupBox groupBox5;
        public ToolStripMenuItem aboutToolStripMenuItem;
        public ToolStripMenuItem exitToolStripMenuItem;
        public ToolStripMenuItem readConfigurationToolStripMenuItem;
        public ToolStripMenuItem saveToolStripMenuItem;
        public TabPage tabPage5;
        public TabPage tabPage4;
        public TabPage tabPage3;
        public TabPage tabPage2;
        public TabPage tabPage1;
        public TabControl ControlTypeTabs;
        public ToolStripMenuItem helpToolStripMenuItem;
        public ToolStripMenuItem plikToolStripMenuItem;
        public MenuStrip menuStrip1;
        public Label label15;
        public Label label16;
        public GroupBox groupBox4;
        public Button btnExpand;
        public Button btnCollapse;
        public Button btnSplit;
        public SplitContainer splitContainer1;
        /// <summary>
        /// Source of the once-per-second packet statistics; TimerOnTick tells the three timers
        /// apart by object reference, not by interval.
        /// </summary>
        public Timer timer_1000MS;
        public TextBox tb_o0;
        public TextBox tb_o1;
        public TextBox tb_o2;
        public TextBox tb_o3;
        public TextBox tb_o4;
        public Label lb_AIN;
        public Label label10;
        public Label label11;
        public Label label12;
        public Label label13;
        public TextBox tb_ADC_AIN;
        public TextBox tb_i0;
        public TextBox tb_binary;
        public TextBox tb_paralel;
        public TextBox tb_i1;
        public TextBox tb_i2;
        public TextBox tb_i3;
        public TextBox tb_i4;
        public TextBox tb_i5;
        public TextBox tb_i6;
        public TextBox tb_i7;
        public GroupBox groupBox3;
        public TextBox tb_MotorPosition_steps;
        public TextBox tb_MotorSpeed_rpm;
        public TextBox tb_MotorCurrent_mA;
        public TextBox tb_MotorSupply;
        public Button btnResetPos;
        public Label label3;
        public Label label4;
        public Label label5;
        public Label label6;
        public Label label7;
        public Label label8;
        public TextBox tb_Status_DriverState;
        public TextBox tb_Status_ControllerState;
        public GroupBox groupBox2;
        /// <summary>
        /// Source of the status poll, which TimerOnTick runs only while this window is the active
        /// form.
        /// </summary>
        public Timer timer_250MS;
        public ToolStripStatusLabel toolStripStatusLabel5;
        public ToolStripStatusLabel slb_OutPacketCount;
        public ToolStripProgressBar slpb_OutPacket;
        public ToolStripStatusLabel toolStripStatusLabel3;
        public ToolStripStatusLabel slb_InPacketCount;
        public ToolStripProgressBar slpb_InPacket;
        public ToolStripStatusLabel toolStripStatusLabel1;
        public Button btnStop;
        public ToolStripStatusLabel slb_ConnectionState;
        public StatusStrip statusStrip1;
        /// <summary>
        /// Drives the frame pump: each tick processes received frames and sends at most one
        /// outgoing frame.
        /// </summary>
        public Timer timer_25MS;
        public Label lb_Revision;
        public Label lb_Uniq_ID;
        public Label lb_Firmware;
        public Label lb_Hardware;
        public Label label1;
        public Label label2;
        public TextBox tb_ConnectionState;
        public GroupBox groupBox1;
        public TextBox tb_DeviceName;
        /// <summary>
        /// HID port component; it looks only for the vendor and product ID pair set in the
        /// constructor and learns of device changes from the window messages passed to it in
        /// WndProc.
        /// </summary>
        public UsbLibrary.UsbHidPort usb;
        public Button btnSave;
        public PropertyGrid propertyGrid1;

        // Constructor
        public MainForm()
        {
         
            // Must run first, because every control field used below, including propertyGrid1 and
            // usb, is created inside it.
            InitializeComponent();
            IsDeviceConnected = false;

            // The parameter object is created and bound to the grid before any device can arrive,
            // so edits and replies always have an object to land in.
            mParametersProperty = new ParametersProperty(this);
            propertyGrid1.SelectedObjects = new object[] { mParametersProperty };
            propertyGrid1.ExpandAllGridItems();

            // The port matches only this vendor and product ID pair; both are set before HidCom is
            // created and before any connect attempt.
            usb.VendorId = 0x0483;
            usb.ProductId = 0xA05A;

            mHidCom = new HidCom(this);

            // Starts the display in the disconnected state, using the same reset that runs when
            // the device is removed.
            Form_Init();

            // These three editors are created in code rather than in InitializeComponent.
            cb_setpoint = new ComboBox();
            cb_type = new ComboBox();
            tb_value = new TextBox();
            // Fills the first list as if the open-loop refresh button had been clicked, passing
            // null event arguments.
            OnListRefresh_Click(btn_OpenLoopRefresh, null);
            offset_by_active_tab = 0;
        }
        // Button Click Event Handler
        private void ButtonOnClick(Object sender, System.EventArgs e)
        {
            // The action is chosen by the control's Name string, so a button whose name matches no
            // case does nothing, and the cast throws if this handler is attached to a control that
            // is not a Button.
            Button button = (Button)sender;

            switch (button.Name)
            {
                case "btn_Connect":
                    try
                    {
                        // Asks the port to search for a device with the configured IDs; any
                        // exception is shown in a message box instead of leaving the handler.
                        usb.CheckDevicePresent();                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    } 
                    break;

                case "btnSend":
                    // Builds a 64-byte test report: bytes 0 and 1 are 0x01 and every later byte
                    // holds its own index, so txbuf[2] is 2 and txbuf[63] is 63.
                    byte[] txbuf = new byte[64];

                    txbuf[0] = 0x01;
                    txbuf[1] = 0x01;

                    for (int i = 2; i < 64; i++)
                    {
                        txbuf[i] = (byte)i;
                    }

                    // The report is sent only when the port has a matched device; otherwise the
                    // click has no effect.
                    if(usb.SpecifiedDevice !=null)
                    usb.SpecifiedDevice.SendData(txbuf);
                    break;

                case "btnTest":
                    // Each command button maps to one cDev.eUcmd code, which is passed to
                    // UCMD_RW_Request instead of being written to the port here.
                    mHidCom.UCMD_RW_Request((int)cDev.eUcmd.SET_SP1);
                    break;               

                case "btnSplit":
                    splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
                    break;

                case "btnExpand":
                    propertyGrid1.ExpandAllGridItems();
                    break;

                case "btnCollapse":
                    propertyGrid1.CollapseAllGridItems();
                    break;

                case "btnResetPos":
                    mHidCom.UCMD_RW_Request((int)cDev.eUcmd.POS_RESET);
                    break;
                case "btnSave":
                    // Saving to and restoring from the device's EEPROM are single command codes;
                    // no local values change on this side.
                    mHidCom.UCMD_RW_Request((int)cDev.eUcmd.EEPROM_SAVE);
                    break;
                case "btnRestore":
                    mHidCom.UCMD_RW_Request((int)cDev.eUcmd.EEPROM_RESTORE);
                    break;
                case "btnStop":
                    mHidCom.UCMD_RW_Request((int)cDev.eUcmd.DRIVER_STOP);
                    break;
                case "btnResetInterface1":
                // All three reset buttons send the same CLEAR_ALL_ERRORS command.
                case "btnResetInterface2":
                case "btnResetInterface3":
                    mHidCom.UCMD_RW_Request((int)cDev.eUcmd.CLEAR_ALL_ERRORS);
                    break;
            }

        }

        /// <summary>
        /// Shared Tick handler for the three timers; each tick of any of them first calls
        /// UpdateStatusParam and then runs only the block for the timer that fired.
        /// </summary>
        public void TimerOnTick(Object sender, System.EventArgs e)
        {
            // get sender
            Timer timer = (Timer)sender;            

            UpdateStatusParam();

            if (timer.Equals(timer_25MS))
            {
                // Receives the outgoing frame; GetFrame fills it by ref and returns whether a
                // frame was available.
                byte[] txbuf = new byte[64];
                // get frames
                mHidCom.ReadFrames();

                // Because of short-circuit evaluation GetFrame is not called while disconnected,
                // so pending frames wait until the device arrives; at most one frame goes out per
                // tick.
                if (IsDeviceConnected && mHidCom.GetFrame(ref txbuf))
                {
                    usb.SpecifiedDevice.SendData(txbuf);
                }
            }

            // Polling pauses whenever another window, such as a dialog, is active, and also while
            // the application is not in front, because ActiveForm is then null.
            if (timer.Equals(timer_250MS) && System.Windows.Forms.Form.ActiveForm == this)
            {
                // read status information

                mHidCom.RequestPack<cDev.sInfoFrame>((int)cDev.eUcmd.READ_INFORMATION_STATUS);

            }

            // Counts build up between these ticks, so the figures shown are frames received and
            // sent in the last second.
            if (timer.Equals(timer_1000MS))
            {
                slb_InPacketCount.Text = mHidCom.inCount.ToString();
                slb_OutPacketCount.Text = mHidCom.outCount.ToString();

                // More than 15 received frames in one second shows the wait cursor, for example
                // during the burst of replies after LoadParameters.
                if (mHidCom.inCount > 15)
                    Cursor.Current = Cursors.WaitCursor;
                else
                    Cursor.Current = Cursors.Arrow;

                // Setting a ToolStripProgressBar Value above its Maximum throws, so counts are
                // capped: with a Maximum of 50, a count of 80 is shown as 50.
                if (mHidCom.inCount < slpb_InPacket.Maximum)
                    slpb_InPacket.Value = mHidCom.inCount;
                else
                    slpb_InPacket.Value = slpb_InPacket.Maximum;

                if (mHidCom.outCount < slpb_OutPacket.Maximum)
                    slpb_OutPacket.Value = mHidCom.outCount;
                else
                    slpb_OutPacket.Value = slpb_OutPacket.Maximum;

                // Zeroing both counters here starts the next one-second window.
                mHidCom.inCount = 0;
                mHidCom.outCount = 0;
            }
        }


        /// <summary>
        /// An arrival of any HID device is ignored; only the matching device, handled in
        /// usb_OnSpecifiedDeviceArrived, changes state.
        /// </summary>
        private void usb_OnDeviceArrived(object sender, System.EventArgs e)
        {
        }

        private void usb_OnDeviceRemoved(object sender, System.EventArgs e)
        {
            // When called from another thread, the handler re-raises itself on the UI thread; it
            // does nothing else.
            if (this.InvokeRequired)
                this.Invoke(new EventHandler(usb_OnDeviceRemoved), new object[2] { sender, e });
        }

        /// <summary>
        /// Runs when the device with the configured IDs appears. IsDeviceConnected is set before
        /// LoadParameters, so the 25 ms tick may start sending frames as soon as the requests
        /// exist.
        /// </summary>
        private void usb_OnSpecifiedDeviceArrived(object sender, System.EventArgs e)
        {
            tb_ConnectionState.Text = "Połączony";
            tb_ConnectionState.BackColor = Color.YellowGreen;
            IsDeviceConnected = true;
            LoadParameters();
            
        }

        /// <summary>
        /// Calls UCMD_RW_Request once for each command code from 1 through READ_PARAM_5 + 0x10,
        /// both ends included, casting each code to byte; for example, if READ_PARAM_5 were 0x20,
        /// codes 1 to 0x30 would be requested.
        /// </summary>
        public void LoadParameters()
        {
            // load all configurations from device

            for (int i = 1; i < (int)cDev.eUcmd.READ_PARAM_5 + 0x10 + 1; i++)
                mHidCom.UCMD_RW_Request((byte)i);

        }

        /// <summary>
        /// The handle exists only from this point on, so this is where it is registered with the
        /// port, which lets the port receive device notifications addressed to this window.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            usb.RegisterHandle(Handle);
        }

        protected override void WndProc(ref Message m)
        {
            // Every message is offered to the port before normal processing; this is how the port
            // learns of device arrival and removal.
            usb.ParseMessages(ref m);
            base.WndProc(ref m);
        }
        #region Wykrywanie urządzenia

        /// <summary>
        /// When called off the UI thread, the handler re-invokes itself there and returns, so the
        /// reset below runs once, on the UI thread.
        /// </summary>
        private void usb_OnSpecifiedDeviceRemoved(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usb_OnSpecifiedDeviceRemoved), new object[2] { sender, e });
                return;
            }
            // Restores the disconnected display, then clears the flag that allows the 25 ms tick
            // to send frames.
            Form_Init();
            IsDeviceConnected = false;
        }

        /// <summary>
        /// May be raised on the port's reading thread; Invoke re-enters this handler on the UI
        /// thread, which is where the data is handed to HidCom.
        /// </summary>
        private void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    // Exceptions from Invoke, such as the one raised when the form's handle is
                    // already gone during closing, are discarded, and that report is lost.
                    this.Invoke(new UsbLibrary.DataRecievedEventHandler(usb_OnDataRecieved), new object[2] { sender, args });

                }
                catch (Exception)
                { }
            }
            else
            {
                // Queues the raw report; it is handled later, when ReadFrames runs on the 25 ms
                // tick.
                mHidCom.AddFrame(args.data);

                // Builds a text dump in which each byte is padded to three decimal digits, for
                // example 7 becomes "007 " and 42 becomes "042 ".
                String text = "Data: ";
                foreach (byte b in args.data)
                {
                    if (b.ToString().Length == 1)
                        text += "00";
                    if (b.ToString().Length == 2)
                        text += "0";

                    text = text + b.ToString() + " ";
                }


            }
        }

        private void usb_OnDataSend(object sender, System.EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Resets the device identity labels and the connection display to placeholders; it runs
        /// from the constructor and on device removal and does not change IsDeviceConnected.
        /// </summary>
        private void Form_Init()
        {
            lb_Firmware.Text = "Wersja: - - - -";
            lb_Hardware.Text = "HW: - - - -";
            lb_Revision.Text = "REV: - - - -";
            lb_Uniq_ID.Text = "ID: - - - -";
            // A change to this text also reaches the status bar label through TextBox_OnChange
            // when that handler is attached to this box.
            tb_ConnectionState.Text = "Rozłączony";

            tb_DeviceName.Text = "Sterownik nie podłączony";
            tb_ConnectionState.BackColor = Color.LightGray;
            tb_DeviceName.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Copies the connection state text into the status strip label; text changes in any other
        /// box routed here are ignored.
        /// </summary>
        private void TextBox_OnChange(Object sender, System.EventArgs e)
        {
            TextBox textbox = sender as TextBox;

            switch (textbox.Name)
            {

                case "tb_ConnectionState":
                    slb_ConnectionState.Text = tb_ConnectionState.Text;
                    break;


            }
        }        

        /// <summary>
        /// Picks the action by the box's Name: each number box is parsed and written to one
        /// ParametersProperty member, and each parameter-row value box triggers that row's save
        /// button.
        /// </summary>
        private void TextBox_OnKey(Object sender, PreviewKeyDownEventArgs e)
        {
            TextBox textbox = sender as TextBox;

            // Values are applied only when Enter is pressed, not while typing.
            if (e.KeyCode == Keys.Enter)
            {
                switch (textbox.Name)
                {
                    case "tb_adcGain":
                        try
                        {
                            // Convert.ToSingle parses with the current culture, so the decimal
                            // separator must match system settings (for example "0,5" in a
                            // comma-decimal culture); empty or invalid text throws and is ignored,
                            // leaving the property unchanged.
                            mParametersProperty.adcGain = System.Convert.ToSingle(tb_adcGain.Text);
                        }
                        catch { }
                        break;
                    case "tb_adcOffset":
                        try
                        {
                            mParametersProperty.adcOffset = System.Convert.ToSingle(tb_adcOffset.Text);
                        }

                        catch { }
                        break;
                    case "tb_adcMin":
                        try
                        {
                            mParametersProperty.adcMin = System.Convert.ToSingle(tb_adcMin.Text);
                        }
                        catch { }
                        break;
                    case "tb_adcMax":
                        try
                        {
                            mParametersProperty.adcMax = System.Convert.ToSingle(tb_adcMax.Text);
                        }
                        catch { }
                        break;

                    case "tb_ParamValue1":
                        // Pressing Enter in a parameter value box acts like clicking the save
                        // button in the same row, with null event arguments.
                        Button_OnParamWrite(btn_SaveParam1, null);
                        break;
                    case "tb_ParamValue2":
                        Button_OnParamWrite(btn_SaveParam2, null);
                        break;
                    case "tb_ParamValue3":
                        Button_OnParamWrite(btn_SaveParam3, null);
                        break;
                    case "tb_ParamValue4":
                        Button_OnParamWrite(btn_SaveParam4, null);
                        break;
                    case "tb_ParamValue5":
                        Button_OnParamWrite(btn_SaveParam5, null);
                        break;
                    // Each pair of boxes writes the same property, so the last one confirmed wins.
                    // Text that does not parse is ignored, as for the ADC boxes.
                    case "tb_pM1":
                        try
                        {
                            mParametersProperty.pMaximumPosition = System.Convert.ToSingle(tb_pM1.Text);
                        }
                        catch { }
                        break;
                    case "tb_pM2":
                        try
                        {
                            mParametersProperty.pMaximumPosition = System.Convert.ToSingle(tb_pM2.Text);
                        }
                        catch { }
                        break;
                    // Boxes numbered 1 and 2 feed the p-prefixed properties and boxes 3 and 4 the
                    // v-prefixed ones, whatever letter starts the box name; here tb_pM3 writes
                    // vMaximumPosition.
                    case "tb_pM3":
                        try
                        {
                            mParametersProperty.vMaximumPosition = System.Convert.ToSingle(tb_pM3.Text);
                        }
                        catch { }
                        break;
                    case "tb_pM4":
                        try
                        {
                            mParametersProperty.vMaximumPosition = System.Convert.ToSingle(tb_pM4.Text);
                        }
                        catch { }
                        break;
                    case "tb_vM1":
                        try
                        {
                            mParametersProperty.pMaximumVelocity = System.Convert.ToSingle(tb_vM1.Text);
                        }
                        catch { }
                        break;
                    case "tb_vM2":
                        try
                        {
                            mParametersProperty.pMaximumVelocity = System.Convert.ToSingle(tb_vM2.Text);
                        }
                        catch { }
                        break;
                    case "tb_vM3":
                        try
                        {
                            mParametersProperty.vMaximumVelocity = System.Convert.ToSingle(tb_vM3.Text);
                        }
                        catch { }
                        break;
                    case "tb_vM4":
                        try
                        {
                            mParametersProperty.vMaximumVelocity = System.Convert.ToSingle(tb_vM4.Text);
                        }
                        catch { }
                        break;
                    case "tb_aM1":
                        try
                        {
                            mParametersProperty.pMaximumAcceleration = System.Convert.ToSingle(tb_aM1.Text);
                        }
                        catch { }
                        break;
                    case "tb_aM2":
                        try
                        {
                            mParametersProperty.pMaximumAcceleration = System.Convert.ToSingle(tb_aM2.Text);
                        }
                        catch { }
                        break;
                    case "tb_aM3":
                        try
                        {
                            mParametersProperty.vMaximumAcceleration = System.Convert.ToSingle(tb_aM3.Text);
                        }
                        catch { }
                        break;
                    case "tb_aM4":
                        try
                        {
                            mParametersProperty.vMaximumAcceleration = System.Convert.ToSingle(tb_aM4.Text);
                        }
                        catch { }
                        break;

                    case "tb_CurrentSpeedLimit":
                        // ToUInt16 accepts 0 to 65535. Negative or larger numbers and non-numeric
                        // text are ignored.
                        try
                        {
                            mParametersProperty.MotorSpeedMax_inTorqMode = System.Convert.ToUInt16(textbox.Text);
                        }
                        catch { }
                        break;


                }
            }
        }

        /// <summary>
        /// The gain/offset box pair and the min/max box pair are each enabled only while their own
        /// radio button is checked; each setpoint radio button stores one eSetpointMode value in
        /// ParametersProperty.
        /// </summary>
        private void RadioButton_OnChange(Object sender, System.EventArgs e)
        {

            RadioButton rb = sender as RadioButton;

            switch (rb.Name)
            {
                case "rb_GainOffset":
                    if (rb_GainOffset.Checked)
                    {
                        tb_adcGain.Enabled = true;
                        tb_adcOffset.Enabled = true;
                    }
                    else
                    {
                        tb_adcGain.Enabled = false;
                        tb_adcOffset.Enabled = false;
                    }
                    break;
                case "rb_MinMax":
                    if (rb_MinMax.Checked)
                    {
                        tb_adcMax.Enabled = true;
                        tb_adcMin.Enabled = true;
                    }
                    else
                    {
                        tb_adcMax.Enabled = false;
                        tb_adcMin.Enabled = false;
                    }
                    break;
                case "rb_analog":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_ANALOG_IN;
                    break;
                case "rb_binary":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_INPUTS_BINARY;
                    break;
                case "rb_paralel":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_INPUTS_PARALEL;
                    break;
                case "rb_analog_and_parallel":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_INTERFACE_ANALOG_AND_PARALLEL;
                    break;
                case "rb_mbus":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_MODBUS;
                    break;
                case "rb_stepdir":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_INTERFACE_STEP_DIR;
                    break;
                case "rb_encoderMaster":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_INTERFACE_ENC;
                    break;
                case "rb_jogAB":
                    mParametersProperty.ModeOfSetpoint = ParametersProperty.eSetpointMode.SP_INTERFACE_JOG_AB;
                    break;
            }
            // Runs after every case, including the two ADC scaling buttons and any name that
            // matches no case.
            OnSelectedSetpointChange();
        }

        /// <summary>
        /// Kody parametrów: wartość to kod odczytu, zapis (UCMD_W_Request) dodaje 0x80.
        /// </summary>
        public enum UsbRequestNumber
        {
            /// <summary>
            /// The codes have gaps: nothing is defined below 0x07, at 0x0C to 0x0D, at 0x20 to
            /// 0x22, or at 0x30. Every value is below 0x80, so read codes and write codes (value
            /// plus 0x80) never overlap; for example USB__SP_POS_KP 0x0B is written as 0x8B, and
            /// the highest code, USB__SP_POWER_SUPPLY 0x43, as 0xC3.
            /// </summary>
            USB__SP_DEVICE_STATE = 0x07,
            USB__SP_SPEED_MODE = 0x08,
            USB__SP_REG_TYP = 0x09,
            USB__SP_HOMING_MODE = 0x0A,
            USB__SP_POS_KP = 0x0B,
            USB__SP_POS_AWU = 0x0E,
            USB__SP_POS_KPFF = 0x0F,
            USB__SP_VEL_KP = 0x10,
            USB__SP_VEL_KI = 0x11,
            USB__SP_VEL_KD = 0x12,
            USB__SP_VEL_AWU = 0x13,
            USB__SP_VEL_KVFF = 0x14,
            USB__SP_CURR_KP = 0x15,
            USB__SP_CURR_KI = 0x16,
            USB__SP_CURR_KD = 0x17,
            USB__SP_CURR_AWU = 0x18,
            USB__SP_POSITION_LOOP_FREQUENCY = 0x19,
            USB__SP_VELOCITY_LOOP_FREQUENCY = 0x1A,
            USB__SP_CURRENT_LOOP_FREQUENCY = 0x1B,
            USB__SP_TRAJECTORY_LOOP_FREQUENCY = 0x1C,
            USB__SP_ENCODER_RESOLUTION = 0x1D,
            USB__SP_MOTOR_CURRENT_MAX = 0x1E,
            USB__SP_MOTOR_VELOCITY_MAX = 0x1F,
            USB__SP_P_POSITION = 0x23,
            USB__SP_P_VELOCITY = 0x24,
            USB__SP_P_ACCELERATION = 0x25,
            USB__SP_V_POSITION = 0x26,
            USB__SP_V_VELOCITY = 0x27,
            USB__SP_V_ACCELERATION = 0x28,
            USB__SP_ADC_GAIN = 0x29,
            USB__SP_ADC_OFFSET = 0x2A,
            USB__SP_ADC_MIN = 0x2B,
            USB__SP_ADC_MAX = 0x2C,
            USB__SP_HOMING_MAXCURRENT = 0x2D,
            USB__SP_HOMING_VELOCITY = 0x2E,
            USB__SP_HOMING_POSITION = 0x2F,
            USB__SP_MODBUS_INDEX = 0x31,
            USB__SP_MODBUS_BAUDRATE = 0x32,
            USB__SP_MODBUS_ADDRESS = 0x33,
            USB__SP_MOTOR_VOLTAGE_MAX = 0x34,
            USB__SP_MOTOR_SPEED_MAX_TORQMODE = 0x35,
            USB__SP_CURRENT_SAMPLES = 0x36,
            USB__SP_MEAN_CURRENT_SAMPLES = 0x37,
            USB__SP_SPEED_SAMPLES = 0x38,
            USB__SP_AIN_SAMPLES = 0x39,
            USB__SP_ERROR = 0x3A,
            USB__SP_ERROR_MASK = 0x3B,
            USB__SP_FAULT_FOLLOWING = 0x3C,
            USB__SP_BREAK_OFFSET = 0x3D,
            USB__SP_BREAK_DELAY = 0x3E,
            USB__SP_INPUTS_FILTER = 0x3F,
            USB__SP_JOG_TIMEOUT = 0x40,
            USB__SP_BRAKERESISTOR_RESISTANCE = 0x41,
            USB__SP_BRAKERESISTOR_POWER = 0x42,
            USB__SP_POWER_SUPPLY = 0x43,
        }
    }
}
