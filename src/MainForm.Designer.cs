using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Text;
using UsbLibrary;

#pragma warning disable 612
 
namespace AlneTix
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// All three timers share TimerOnTick, ticking every 10, 150 and 1000 ms.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.btnSave = new System.Windows.Forms.Button();
			this.usb = new UsbLibrary.UsbHidPort(this.components);
			this.tb_DeviceName = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lb_Uniq_ID = new System.Windows.Forms.Label();
			this.tb_ConnectionState = new System.Windows.Forms.TextBox();
			this.lb_Hardware = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lb_Revision = new System.Windows.Forms.Label();
			this.lb_Firmware = new System.Windows.Forms.Label();
			this.timer_25MS = new System.Windows.Forms.Timer(this.components);
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.slb_ConnectionState = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.slb_InPacketCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.slb_OutPacketCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.slpb_InPacket = new System.Windows.Forms.ToolStripProgressBar();
			this.slpb_OutPacket = new System.Windows.Forms.ToolStripProgressBar();
			this.btnStop = new System.Windows.Forms.Button();
			this.timer_250MS = new System.Windows.Forms.Timer(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tb_Profile_Mode = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.tb_CurrErr = new System.Windows.Forms.TextBox();
			this.tb_SpeedError = new System.Windows.Forms.TextBox();
			this.tb_PosError = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.tb_DrvTemperature = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.tb_pwm = new System.Windows.Forms.TextBox();
			this.btnResetPos = new System.Windows.Forms.Button();
			this.tb_MotorSupply = new System.Windows.Forms.TextBox();
			this.tb_MotorCurrent_mA = new System.Windows.Forms.TextBox();
			this.tb_MotorSpeed_rpm = new System.Windows.Forms.TextBox();
			this.tb_MotorPosition_steps = new System.Windows.Forms.TextBox();
			this.tb_Status_ControllerState = new System.Windows.Forms.TextBox();
			this.tb_Status_DriverState = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label60 = new System.Windows.Forms.Label();
			this.btnResetInterface3 = new System.Windows.Forms.Button();
			this.btnResetInterface2 = new System.Windows.Forms.Button();
			this.btnResetInterface1 = new System.Windows.Forms.Button();
			this.tb_JogABSetpoint = new System.Windows.Forms.TextBox();
			this.lb_JogABSetpoint = new System.Windows.Forms.Label();
			this.tb_StepDirSetpoint = new System.Windows.Forms.TextBox();
			this.lb_StepDirSetpoint = new System.Windows.Forms.Label();
			this.tb_EncoderMasterSetpoint = new System.Windows.Forms.TextBox();
			this.lb_EnkoderMasterSetpoint = new System.Windows.Forms.Label();
			this.pg_adc = new System.Windows.Forms.ProgressBar();
			this.tb_AnalogSetpoint = new System.Windows.Forms.TextBox();
			this.lb_AnalogSetpoint = new System.Windows.Forms.Label();
			this.tb_adcMax = new System.Windows.Forms.TextBox();
			this.tb_adcMin = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.rb_MinMax = new System.Windows.Forms.RadioButton();
			this.tb_adcOffset = new System.Windows.Forms.TextBox();
			this.tb_adcGain = new System.Windows.Forms.TextBox();
			this.rb_GainOffset = new System.Windows.Forms.RadioButton();
			this.tb_ADC_AIN = new System.Windows.Forms.TextBox();
			this.lb_AIN = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tb_o4 = new System.Windows.Forms.TextBox();
			this.tb_o3 = new System.Windows.Forms.TextBox();
			this.tb_o2 = new System.Windows.Forms.TextBox();
			this.tb_o1 = new System.Windows.Forms.TextBox();
			this.tb_o0 = new System.Windows.Forms.TextBox();
			this.tb_i7 = new System.Windows.Forms.TextBox();
			this.tb_i6 = new System.Windows.Forms.TextBox();
			this.tb_i5 = new System.Windows.Forms.TextBox();
			this.tb_i4 = new System.Windows.Forms.TextBox();
			this.tb_i3 = new System.Windows.Forms.TextBox();
			this.tb_i2 = new System.Windows.Forms.TextBox();
			this.tb_i1 = new System.Windows.Forms.TextBox();
			this.tb_paralel = new System.Windows.Forms.TextBox();
			this.tb_binary = new System.Windows.Forms.TextBox();
			this.tb_i0 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.timer_1000MS = new System.Windows.Forms.Timer(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.btnSplit = new System.Windows.Forms.Button();
			this.gb_ModbusSetpointPanel = new System.Windows.Forms.GroupBox();
			this.label62 = new System.Windows.Forms.Label();
			this.tb_MODBUS_value = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.tb_MODBUS_SP = new System.Windows.Forms.TextBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btn_SP1 = new System.Windows.Forms.Button();
			this.btn_SP2 = new System.Windows.Forms.Button();
			this.btn_SP3 = new System.Windows.Forms.Button();
			this.btn_SP4 = new System.Windows.Forms.Button();
			this.btn_SP5 = new System.Windows.Forms.Button();
			this.btn_SP6 = new System.Windows.Forms.Button();
			this.btn_SP7 = new System.Windows.Forms.Button();
			this.btn_SP8 = new System.Windows.Forms.Button();
			this.btn_SP9 = new System.Windows.Forms.Button();
			this.btn_SP10 = new System.Windows.Forms.Button();
			this.btn_SP11 = new System.Windows.Forms.Button();
			this.btn_SP12 = new System.Windows.Forms.Button();
			this.btn_SP13 = new System.Windows.Forms.Button();
			this.btn_SP14 = new System.Windows.Forms.Button();
			this.btn_SP15 = new System.Windows.Forms.Button();
			this.btn_SP16 = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnRestore = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.rb_paralel = new System.Windows.Forms.RadioButton();
			this.rb_binary = new System.Windows.Forms.RadioButton();
			this.rb_stepdir = new System.Windows.Forms.RadioButton();
			this.rb_encoderMaster = new System.Windows.Forms.RadioButton();
			this.rb_mbus = new System.Windows.Forms.RadioButton();
			this.rb_analog = new System.Windows.Forms.RadioButton();
			this.rb_jogAB = new System.Windows.Forms.RadioButton();
			this.rb_analog_and_parallel = new System.Windows.Forms.RadioButton();
			this.ControlTypeTabs = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.btn_ActivateOpenLoop = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.tb_ParamValue1 = new System.Windows.Forms.TextBox();
			this.cb_ParamIdx1 = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.btn_SaveParam1 = new System.Windows.Forms.Button();
			this.cb_ParamType1 = new System.Windows.Forms.ComboBox();
			this.btn_OpenLoopRefresh = new System.Windows.Forms.Button();
			this.lv1 = new System.Windows.Forms.ListView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.tb_CurrentSpeedLimit = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.rb_CurrentSpeed_LimOn = new System.Windows.Forms.RadioButton();
			this.rb_CurrentSpeed_LimOff = new System.Windows.Forms.RadioButton();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.btn_ActivateTorque = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.cb_ParamIdx2 = new System.Windows.Forms.ComboBox();
			this.btn_SaveParam2 = new System.Windows.Forms.Button();
			this.cb_ParamType2 = new System.Windows.Forms.ComboBox();
			this.tb_ParamValue2 = new System.Windows.Forms.TextBox();
			this.btn_torquecontrol_refresh = new System.Windows.Forms.Button();
			this.lv2 = new System.Windows.Forms.ListView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox25 = new System.Windows.Forms.GroupBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.rb_SpeedProfileOn = new System.Windows.Forms.RadioButton();
			this.rb_SpeedProfileOff = new System.Windows.Forms.RadioButton();
			this.tb_aM3 = new System.Windows.Forms.TextBox();
			this.tb_vM3 = new System.Windows.Forms.TextBox();
			this.tb_pM3 = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.btn_ActivateSpeed = new System.Windows.Forms.Button();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.cb_ParamIdx3 = new System.Windows.Forms.ComboBox();
			this.btn_SaveParam3 = new System.Windows.Forms.Button();
			this.cb_ParamType3 = new System.Windows.Forms.ComboBox();
			this.tb_ParamValue3 = new System.Windows.Forms.TextBox();
			this.btn_speedcontrol_refresh = new System.Windows.Forms.Button();
			this.lv3 = new System.Windows.Forms.ListView();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.label59 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.rb_PositionProfileOn = new System.Windows.Forms.RadioButton();
			this.rb_PositionProfileOff = new System.Windows.Forms.RadioButton();
			this.tb_aM1 = new System.Windows.Forms.TextBox();
			this.tb_vM1 = new System.Windows.Forms.TextBox();
			this.tb_pM1 = new System.Windows.Forms.TextBox();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.btn_ActivatePosition = new System.Windows.Forms.Button();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.tb_ParamValue4 = new System.Windows.Forms.TextBox();
			this.cb_ParamType4 = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.cb_ParamIdx4 = new System.Windows.Forms.ComboBox();
			this.btn_SaveParam4 = new System.Windows.Forms.Button();
			this.btn_positioncontrol_refresh = new System.Windows.Forms.Button();
			this.lv4 = new System.Windows.Forms.ListView();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.groupBox22 = new System.Windows.Forms.GroupBox();
			this.label73 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.tb_aM2 = new System.Windows.Forms.TextBox();
			this.tb_vM2 = new System.Windows.Forms.TextBox();
			this.tb_pM2 = new System.Windows.Forms.TextBox();
			this.tb_aM4 = new System.Windows.Forms.TextBox();
			this.tb_vM4 = new System.Windows.Forms.TextBox();
			this.tb_pM4 = new System.Windows.Forms.TextBox();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.btn_ActivateMixed = new System.Windows.Forms.Button();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.btn_mixed_refresh = new System.Windows.Forms.Button();
			this.cb_ParamIdx5 = new System.Windows.Forms.ComboBox();
			this.btn_SaveParam5 = new System.Windows.Forms.Button();
			this.cb_ParamType5 = new System.Windows.Forms.ComboBox();
			this.tb_ParamValue5 = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.lv5 = new System.Windows.Forms.ListView();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.tb_s4 = new System.Windows.Forms.TextBox();
			this.tb_s2 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.tb_s5 = new System.Windows.Forms.TextBox();
			this.tb_s6 = new System.Windows.Forms.TextBox();
			this.tb_s3 = new System.Windows.Forms.TextBox();
			this.tb_s1 = new System.Windows.Forms.TextBox();
			this.tb_i12 = new System.Windows.Forms.TextBox();
			this.tb_i11 = new System.Windows.Forms.TextBox();
			this.tb_i10 = new System.Windows.Forms.TextBox();
			this.tb_sdir = new System.Windows.Forms.TextBox();
			this.tb_s0 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.btnCollapse = new System.Windows.Forms.Button();
			this.btnExpand = new System.Windows.Forms.Button();
			this.chb_panelEN = new System.Windows.Forms.CheckBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.readConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.konfiguracjaWeWyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.konfiguracjaMODBUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.obsługaBłędówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gb_ModbusSetpointPanel.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.ControlTypeTabs.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox21.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox22.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Categorized;
			this.propertyGrid1.Size = new System.Drawing.Size(96, 100);
			this.propertyGrid1.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(116, 19);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Zapisz";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// usb
			// 
			this.usb.ProductId = 483;
			this.usb.VendorId = 43690;
			this.usb.OnSpecifiedDeviceArrived += new System.EventHandler(this.usb_OnSpecifiedDeviceArrived);
			this.usb.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usb_OnSpecifiedDeviceRemoved);
			this.usb.OnDeviceArrived += new System.EventHandler(this.usb_OnDeviceArrived);
			this.usb.OnDeviceRemoved += new System.EventHandler(this.usb_OnDeviceRemoved);
			this.usb.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usb_OnDataRecieved);
			this.usb.OnDataSend += new System.EventHandler(this.usb_OnDataSend);
			// 
			// tb_DeviceName
			// 
			this.tb_DeviceName.Location = new System.Drawing.Point(110, 19);
			this.tb_DeviceName.Name = "tb_DeviceName";
			this.tb_DeviceName.Size = new System.Drawing.Size(149, 20);
			this.tb_DeviceName.TabIndex = 3;
			this.tb_DeviceName.Text = "Device not found";
			this.tb_DeviceName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lb_Uniq_ID);
			this.groupBox1.Controls.Add(this.tb_ConnectionState);
			this.groupBox1.Controls.Add(this.tb_DeviceName);
			this.groupBox1.Controls.Add(this.lb_Hardware);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lb_Revision);
			this.groupBox1.Controls.Add(this.lb_Firmware);
			this.groupBox1.Location = new System.Drawing.Point(12, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(273, 113);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Urządzenie";
			// 
			// lb_Uniq_ID
			// 
			this.lb_Uniq_ID.BackColor = System.Drawing.Color.Transparent;
			this.lb_Uniq_ID.Location = new System.Drawing.Point(73, 88);
			this.lb_Uniq_ID.Name = "lb_Uniq_ID";
			this.lb_Uniq_ID.Size = new System.Drawing.Size(200, 23);
			this.lb_Uniq_ID.TabIndex = 10;
			this.lb_Uniq_ID.Text = "ID:";
			this.lb_Uniq_ID.Visible = false;
			// 
			// tb_ConnectionState
			// 
			this.tb_ConnectionState.Location = new System.Drawing.Point(110, 41);
			this.tb_ConnectionState.Name = "tb_ConnectionState";
			this.tb_ConnectionState.Size = new System.Drawing.Size(149, 20);
			this.tb_ConnectionState.TabIndex = 6;
			this.tb_ConnectionState.Text = "Not Connected";
			this.tb_ConnectionState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_ConnectionState.TextChanged += new System.EventHandler(this.TextBox_OnChange);
			// 
			// lb_Hardware
			// 
			this.lb_Hardware.Location = new System.Drawing.Point(8, 88);
			this.lb_Hardware.Name = "lb_Hardware";
			this.lb_Hardware.Size = new System.Drawing.Size(100, 23);
			this.lb_Hardware.TabIndex = 8;
			this.lb_Hardware.Text = "HW:";
			this.lb_Hardware.Visible = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 23);
			this.label2.TabIndex = 5;
			this.label2.Text = "Stan Połączenia:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 23);
			this.label1.TabIndex = 4;
			this.label1.Text = "Nazwa:";
			// 
			// lb_Revision
			// 
			this.lb_Revision.Location = new System.Drawing.Point(161, 70);
			this.lb_Revision.Name = "lb_Revision";
			this.lb_Revision.Size = new System.Drawing.Size(100, 23);
			this.lb_Revision.TabIndex = 9;
			this.lb_Revision.Text = "REV. :";
			this.lb_Revision.Visible = false;
			// 
			// lb_Firmware
			// 
			this.lb_Firmware.Location = new System.Drawing.Point(8, 70);
			this.lb_Firmware.Name = "lb_Firmware";
			this.lb_Firmware.Size = new System.Drawing.Size(160, 23);
			this.lb_Firmware.TabIndex = 7;
			this.lb_Firmware.Text = "Wersja:";
			// 
			// timer_25MS
			// 
			this.timer_25MS.Enabled = true;
			this.timer_25MS.Interval = 10;
			this.timer_25MS.Tick += new System.EventHandler(this.TimerOnTick);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.slb_ConnectionState,
									this.toolStripStatusLabel5,
									this.toolStripStatusLabel1,
									this.slb_InPacketCount,
									this.toolStripStatusLabel3,
									this.slb_OutPacketCount,
									this.slpb_InPacket,
									this.slpb_OutPacket});
			this.statusStrip1.Location = new System.Drawing.Point(0, 800);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
			this.statusStrip1.TabIndex = 5;
			// 
			// slb_ConnectionState
			// 
			this.slb_ConnectionState.Name = "slb_ConnectionState";
			this.slb_ConnectionState.Size = new System.Drawing.Size(89, 17);
			this.slb_ConnectionState.Text = "Stan Połączenia";
			// 
			// toolStripStatusLabel5
			// 
			this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
			this.toolStripStatusLabel5.Size = new System.Drawing.Size(91, 17);
			this.toolStripStatusLabel5.Text = "                            ";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(17, 17);
			this.toolStripStatusLabel1.Text = "R:";
			// 
			// slb_InPacketCount
			// 
			this.slb_InPacketCount.Name = "slb_InPacketCount";
			this.slb_InPacketCount.Size = new System.Drawing.Size(17, 17);
			this.slb_InPacketCount.Text = "--";
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(17, 17);
			this.toolStripStatusLabel3.Text = "T:";
			// 
			// slb_OutPacketCount
			// 
			this.slb_OutPacketCount.Name = "slb_OutPacketCount";
			this.slb_OutPacketCount.Size = new System.Drawing.Size(17, 17);
			this.slb_OutPacketCount.Text = "--";
			// 
			// slpb_InPacket
			// 
			this.slpb_InPacket.Name = "slpb_InPacket";
			this.slpb_InPacket.Size = new System.Drawing.Size(100, 16);
			this.slpb_InPacket.Visible = false;
			// 
			// slpb_OutPacket
			// 
			this.slpb_OutPacket.Name = "slpb_OutPacket";
			this.slpb_OutPacket.Size = new System.Drawing.Size(100, 16);
			this.slpb_OutPacket.Visible = false;
			// 
			// btnStop
			// 
			this.btnStop.BackColor = System.Drawing.Color.Red;
			this.btnStop.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnStop.Location = new System.Drawing.Point(116, 83);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(75, 23);
			this.btnStop.TabIndex = 6;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = false;
			this.btnStop.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// timer_250MS
			// 
			this.timer_250MS.Enabled = true;
			this.timer_250MS.Interval = 150;
			this.timer_250MS.Tick += new System.EventHandler(this.TimerOnTick);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tb_Profile_Mode);
			this.groupBox2.Controls.Add(this.label58);
			this.groupBox2.Controls.Add(this.tb_CurrErr);
			this.groupBox2.Controls.Add(this.tb_SpeedError);
			this.groupBox2.Controls.Add(this.tb_PosError);
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.tb_DrvTemperature);
			this.groupBox2.Controls.Add(this.label57);
			this.groupBox2.Controls.Add(this.tb_pwm);
			this.groupBox2.Controls.Add(this.btnResetPos);
			this.groupBox2.Controls.Add(this.tb_MotorSupply);
			this.groupBox2.Controls.Add(this.tb_MotorCurrent_mA);
			this.groupBox2.Controls.Add(this.tb_MotorSpeed_rpm);
			this.groupBox2.Controls.Add(this.tb_MotorPosition_steps);
			this.groupBox2.Controls.Add(this.tb_Status_ControllerState);
			this.groupBox2.Controls.Add(this.tb_Status_DriverState);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label47);
			this.groupBox2.Location = new System.Drawing.Point(12, 128);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(273, 426);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Status:";
			// 
			// tb_Profile_Mode
			// 
			this.tb_Profile_Mode.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_Profile_Mode.Location = new System.Drawing.Point(8, 113);
			this.tb_Profile_Mode.Name = "tb_Profile_Mode";
			this.tb_Profile_Mode.Size = new System.Drawing.Size(253, 20);
			this.tb_Profile_Mode.TabIndex = 24;
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(8, 98);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(100, 23);
			this.label58.TabIndex = 23;
			this.label58.Text = "Tryb Profilu Rampy:";
			// 
			// tb_CurrErr
			// 
			this.tb_CurrErr.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_CurrErr.Location = new System.Drawing.Point(143, 396);
			this.tb_CurrErr.Name = "tb_CurrErr";
			this.tb_CurrErr.Size = new System.Drawing.Size(116, 20);
			this.tb_CurrErr.TabIndex = 22;
			this.tb_CurrErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_SpeedError
			// 
			this.tb_SpeedError.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_SpeedError.Location = new System.Drawing.Point(143, 367);
			this.tb_SpeedError.Name = "tb_SpeedError";
			this.tb_SpeedError.Size = new System.Drawing.Size(116, 20);
			this.tb_SpeedError.TabIndex = 21;
			this.tb_SpeedError.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_PosError
			// 
			this.tb_PosError.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_PosError.Location = new System.Drawing.Point(143, 337);
			this.tb_PosError.Name = "tb_PosError";
			this.tb_PosError.Size = new System.Drawing.Size(116, 20);
			this.tb_PosError.TabIndex = 20;
			this.tb_PosError.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(15, 370);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(135, 23);
			this.label24.TabIndex = 19;
			this.label24.Text = "Uchyb Prędkości [rpm]:";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(15, 399);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(115, 23);
			this.label21.TabIndex = 18;
			this.label21.Text = "Uchyb Prądu [mA]:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(15, 340);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(115, 23);
			this.label9.TabIndex = 17;
			this.label9.Text = "Uchyb Pozycji [steps]:";
			// 
			// tb_DrvTemperature
			// 
			this.tb_DrvTemperature.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_DrvTemperature.Location = new System.Drawing.Point(6, 261);
			this.tb_DrvTemperature.Name = "tb_DrvTemperature";
			this.tb_DrvTemperature.Size = new System.Drawing.Size(116, 20);
			this.tb_DrvTemperature.TabIndex = 16;
			this.tb_DrvTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(8, 242);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(115, 23);
			this.label57.TabIndex = 15;
			this.label57.Text = "Temperatura [ C ]";
			// 
			// tb_pwm
			// 
			this.tb_pwm.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_pwm.Location = new System.Drawing.Point(7, 304);
			this.tb_pwm.Name = "tb_pwm";
			this.tb_pwm.Size = new System.Drawing.Size(116, 20);
			this.tb_pwm.TabIndex = 13;
			this.tb_pwm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnResetPos
			// 
			this.btnResetPos.Location = new System.Drawing.Point(8, 161);
			this.btnResetPos.Name = "btnResetPos";
			this.btnResetPos.Size = new System.Drawing.Size(28, 23);
			this.btnResetPos.TabIndex = 12;
			this.btnResetPos.Text = "0";
			this.btnResetPos.UseVisualStyleBackColor = true;
			this.btnResetPos.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// tb_MotorSupply
			// 
			this.tb_MotorSupply.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_MotorSupply.Location = new System.Drawing.Point(140, 261);
			this.tb_MotorSupply.Name = "tb_MotorSupply";
			this.tb_MotorSupply.Size = new System.Drawing.Size(116, 20);
			this.tb_MotorSupply.TabIndex = 11;
			this.tb_MotorSupply.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_MotorCurrent_mA
			// 
			this.tb_MotorCurrent_mA.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_MotorCurrent_mA.Location = new System.Drawing.Point(142, 215);
			this.tb_MotorCurrent_mA.Name = "tb_MotorCurrent_mA";
			this.tb_MotorCurrent_mA.Size = new System.Drawing.Size(114, 20);
			this.tb_MotorCurrent_mA.TabIndex = 10;
			this.tb_MotorCurrent_mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_MotorSpeed_rpm
			// 
			this.tb_MotorSpeed_rpm.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_MotorSpeed_rpm.Location = new System.Drawing.Point(7, 215);
			this.tb_MotorSpeed_rpm.Name = "tb_MotorSpeed_rpm";
			this.tb_MotorSpeed_rpm.Size = new System.Drawing.Size(115, 20);
			this.tb_MotorSpeed_rpm.TabIndex = 9;
			this.tb_MotorSpeed_rpm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_MotorPosition_steps
			// 
			this.tb_MotorPosition_steps.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_MotorPosition_steps.Location = new System.Drawing.Point(38, 164);
			this.tb_MotorPosition_steps.Name = "tb_MotorPosition_steps";
			this.tb_MotorPosition_steps.Size = new System.Drawing.Size(221, 20);
			this.tb_MotorPosition_steps.TabIndex = 8;
			this.tb_MotorPosition_steps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_Status_ControllerState
			// 
			this.tb_Status_ControllerState.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_Status_ControllerState.Location = new System.Drawing.Point(6, 75);
			this.tb_Status_ControllerState.Name = "tb_Status_ControllerState";
			this.tb_Status_ControllerState.Size = new System.Drawing.Size(253, 20);
			this.tb_Status_ControllerState.TabIndex = 7;
			// 
			// tb_Status_DriverState
			// 
			this.tb_Status_DriverState.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_Status_DriverState.Location = new System.Drawing.Point(6, 31);
			this.tb_Status_DriverState.Name = "tb_Status_DriverState";
			this.tb_Status_DriverState.Size = new System.Drawing.Size(252, 20);
			this.tb_Status_DriverState.TabIndex = 6;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(140, 242);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(115, 23);
			this.label8.TabIndex = 5;
			this.label8.Text = "Napięcie zas. [mV]:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(142, 194);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 23);
			this.label7.TabIndex = 4;
			this.label7.Text = "Prąd [mA]";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 194);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(115, 23);
			this.label6.TabIndex = 3;
			this.label6.Text = "Prędkość Obr. [rpm]:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(6, 138);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 23);
			this.label5.TabIndex = 2;
			this.label5.Text = "Pozycja [steps]:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(7, 58);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 1;
			this.label4.Text = "Tryb Kontrolera:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(7, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 23);
			this.label3.TabIndex = 0;
			this.label3.Text = "Stan Sterownika:";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(7, 285);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(115, 23);
			this.label47.TabIndex = 14;
			this.label47.Text = "PWM [0.1%]:";
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.label60);
			this.groupBox3.Controls.Add(this.btnResetInterface3);
			this.groupBox3.Controls.Add(this.btnResetInterface2);
			this.groupBox3.Controls.Add(this.btnResetInterface1);
			this.groupBox3.Controls.Add(this.tb_JogABSetpoint);
			this.groupBox3.Controls.Add(this.lb_JogABSetpoint);
			this.groupBox3.Controls.Add(this.tb_StepDirSetpoint);
			this.groupBox3.Controls.Add(this.lb_StepDirSetpoint);
			this.groupBox3.Controls.Add(this.tb_EncoderMasterSetpoint);
			this.groupBox3.Controls.Add(this.lb_EnkoderMasterSetpoint);
			this.groupBox3.Controls.Add(this.pg_adc);
			this.groupBox3.Controls.Add(this.tb_AnalogSetpoint);
			this.groupBox3.Controls.Add(this.lb_AnalogSetpoint);
			this.groupBox3.Controls.Add(this.tb_adcMax);
			this.groupBox3.Controls.Add(this.tb_adcMin);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.rb_MinMax);
			this.groupBox3.Controls.Add(this.tb_adcOffset);
			this.groupBox3.Controls.Add(this.tb_adcGain);
			this.groupBox3.Controls.Add(this.rb_GainOffset);
			this.groupBox3.Controls.Add(this.tb_ADC_AIN);
			this.groupBox3.Controls.Add(this.lb_AIN);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Location = new System.Drawing.Point(907, 9);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(241, 427);
			this.groupBox3.TabIndex = 8;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Interfejsy:";
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(4, 246);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(187, 23);
			this.label60.TabIndex = 28;
			this.label60.Text = "Programowa Przekładnia Interfejsu:";
			// 
			// btnResetInterface3
			// 
			this.btnResetInterface3.Location = new System.Drawing.Point(204, 205);
			this.btnResetInterface3.Name = "btnResetInterface3";
			this.btnResetInterface3.Size = new System.Drawing.Size(28, 23);
			this.btnResetInterface3.TabIndex = 27;
			this.btnResetInterface3.Text = "0";
			this.btnResetInterface3.UseVisualStyleBackColor = true;
			this.btnResetInterface3.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// btnResetInterface2
			// 
			this.btnResetInterface2.Location = new System.Drawing.Point(204, 162);
			this.btnResetInterface2.Name = "btnResetInterface2";
			this.btnResetInterface2.Size = new System.Drawing.Size(28, 23);
			this.btnResetInterface2.TabIndex = 26;
			this.btnResetInterface2.Text = "0";
			this.btnResetInterface2.UseVisualStyleBackColor = true;
			this.btnResetInterface2.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// btnResetInterface1
			// 
			this.btnResetInterface1.Location = new System.Drawing.Point(204, 123);
			this.btnResetInterface1.Name = "btnResetInterface1";
			this.btnResetInterface1.Size = new System.Drawing.Size(28, 23);
			this.btnResetInterface1.TabIndex = 25;
			this.btnResetInterface1.Text = "0";
			this.btnResetInterface1.UseVisualStyleBackColor = true;
			this.btnResetInterface1.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// tb_JogABSetpoint
			// 
			this.tb_JogABSetpoint.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_JogABSetpoint.Location = new System.Drawing.Point(12, 205);
			this.tb_JogABSetpoint.Name = "tb_JogABSetpoint";
			this.tb_JogABSetpoint.Size = new System.Drawing.Size(179, 20);
			this.tb_JogABSetpoint.TabIndex = 24;
			// 
			// lb_JogABSetpoint
			// 
			this.lb_JogABSetpoint.Location = new System.Drawing.Point(12, 188);
			this.lb_JogABSetpoint.Name = "lb_JogABSetpoint";
			this.lb_JogABSetpoint.Size = new System.Drawing.Size(220, 23);
			this.lb_JogABSetpoint.TabIndex = 23;
			this.lb_JogABSetpoint.Text = "Interfejs Impuls AB  Wartość [control unit]:";
			// 
			// tb_StepDirSetpoint
			// 
			this.tb_StepDirSetpoint.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_StepDirSetpoint.Location = new System.Drawing.Point(11, 166);
			this.tb_StepDirSetpoint.Name = "tb_StepDirSetpoint";
			this.tb_StepDirSetpoint.Size = new System.Drawing.Size(180, 20);
			this.tb_StepDirSetpoint.TabIndex = 22;
			// 
			// lb_StepDirSetpoint
			// 
			this.lb_StepDirSetpoint.Location = new System.Drawing.Point(11, 149);
			this.lb_StepDirSetpoint.Name = "lb_StepDirSetpoint";
			this.lb_StepDirSetpoint.Size = new System.Drawing.Size(230, 23);
			this.lb_StepDirSetpoint.TabIndex = 21;
			this.lb_StepDirSetpoint.Text = "Interfejs Krok/Kierunek Wartość [control unit]:";
			// 
			// tb_EncoderMasterSetpoint
			// 
			this.tb_EncoderMasterSetpoint.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_EncoderMasterSetpoint.Location = new System.Drawing.Point(11, 126);
			this.tb_EncoderMasterSetpoint.Name = "tb_EncoderMasterSetpoint";
			this.tb_EncoderMasterSetpoint.Size = new System.Drawing.Size(180, 20);
			this.tb_EncoderMasterSetpoint.TabIndex = 20;
			// 
			// lb_EnkoderMasterSetpoint
			// 
			this.lb_EnkoderMasterSetpoint.Location = new System.Drawing.Point(11, 109);
			this.lb_EnkoderMasterSetpoint.Name = "lb_EnkoderMasterSetpoint";
			this.lb_EnkoderMasterSetpoint.Size = new System.Drawing.Size(220, 23);
			this.lb_EnkoderMasterSetpoint.TabIndex = 19;
			this.lb_EnkoderMasterSetpoint.Text = "Enkoder Nadrzędny Wartość [control unit]:";
			// 
			// pg_adc
			// 
			this.pg_adc.Location = new System.Drawing.Point(10, 59);
			this.pg_adc.MarqueeAnimationSpeed = 10;
			this.pg_adc.Maximum = 10000;
			this.pg_adc.Name = "pg_adc";
			this.pg_adc.Size = new System.Drawing.Size(219, 5);
			this.pg_adc.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pg_adc.TabIndex = 18;
			// 
			// tb_AnalogSetpoint
			// 
			this.tb_AnalogSetpoint.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_AnalogSetpoint.Location = new System.Drawing.Point(11, 86);
			this.tb_AnalogSetpoint.Name = "tb_AnalogSetpoint";
			this.tb_AnalogSetpoint.Size = new System.Drawing.Size(220, 20);
			this.tb_AnalogSetpoint.TabIndex = 17;
			// 
			// lb_AnalogSetpoint
			// 
			this.lb_AnalogSetpoint.Location = new System.Drawing.Point(10, 69);
			this.lb_AnalogSetpoint.Name = "lb_AnalogSetpoint";
			this.lb_AnalogSetpoint.Size = new System.Drawing.Size(222, 23);
			this.lb_AnalogSetpoint.TabIndex = 16;
			this.lb_AnalogSetpoint.Text = "Wejście Analogowe Wartość [control unit]:";
			// 
			// tb_adcMax
			// 
			this.tb_adcMax.Enabled = false;
			this.tb_adcMax.Location = new System.Drawing.Point(123, 388);
			this.tb_adcMax.Name = "tb_adcMax";
			this.tb_adcMax.Size = new System.Drawing.Size(108, 20);
			this.tb_adcMax.TabIndex = 15;
			this.tb_adcMax.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_adcMin
			// 
			this.tb_adcMin.Enabled = false;
			this.tb_adcMin.Location = new System.Drawing.Point(9, 388);
			this.tb_adcMin.Name = "tb_adcMin";
			this.tb_adcMin.Size = new System.Drawing.Size(108, 20);
			this.tb_adcMin.TabIndex = 14;
			this.tb_adcMin.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(142, 371);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(97, 23);
			this.label20.TabIndex = 13;
			this.label20.Text = "Max(10000):";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(16, 371);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(71, 23);
			this.label19.TabIndex = 12;
			this.label19.Text = "Min(0):";
			// 
			// rb_MinMax
			// 
			this.rb_MinMax.Location = new System.Drawing.Point(16, 344);
			this.rb_MinMax.Name = "rb_MinMax";
			this.rb_MinMax.Size = new System.Drawing.Size(138, 24);
			this.rb_MinMax.TabIndex = 11;
			this.rb_MinMax.Text = "Minimum / Maksimum:";
			this.rb_MinMax.UseVisualStyleBackColor = true;
			this.rb_MinMax.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// tb_adcOffset
			// 
			this.tb_adcOffset.Location = new System.Drawing.Point(101, 318);
			this.tb_adcOffset.Name = "tb_adcOffset";
			this.tb_adcOffset.Size = new System.Drawing.Size(130, 20);
			this.tb_adcOffset.TabIndex = 9;
			this.tb_adcOffset.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_adcGain
			// 
			this.tb_adcGain.Location = new System.Drawing.Point(9, 318);
			this.tb_adcGain.Name = "tb_adcGain";
			this.tb_adcGain.Size = new System.Drawing.Size(85, 20);
			this.tb_adcGain.TabIndex = 7;
			this.tb_adcGain.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// rb_GainOffset
			// 
			this.rb_GainOffset.Checked = true;
			this.rb_GainOffset.Location = new System.Drawing.Point(16, 269);
			this.rb_GainOffset.Name = "rb_GainOffset";
			this.rb_GainOffset.Size = new System.Drawing.Size(182, 24);
			this.rb_GainOffset.TabIndex = 6;
			this.rb_GainOffset.TabStop = true;
			this.rb_GainOffset.Text = "Wzmocnienie/ Składowa Stała:";
			this.rb_GainOffset.UseVisualStyleBackColor = true;
			this.rb_GainOffset.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// tb_ADC_AIN
			// 
			this.tb_ADC_AIN.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_ADC_AIN.Location = new System.Drawing.Point(9, 35);
			this.tb_ADC_AIN.Name = "tb_ADC_AIN";
			this.tb_ADC_AIN.Size = new System.Drawing.Size(220, 20);
			this.tb_ADC_AIN.TabIndex = 5;
			// 
			// lb_AIN
			// 
			this.lb_AIN.Location = new System.Drawing.Point(9, 18);
			this.lb_AIN.Name = "lb_AIN";
			this.lb_AIN.Size = new System.Drawing.Size(182, 23);
			this.lb_AIN.TabIndex = 0;
			this.lb_AIN.Text = "Wejście Analogowe [mV]:";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(16, 298);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(79, 23);
			this.label17.TabIndex = 8;
			this.label17.Text = "Wzmocnienie:";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(142, 298);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(78, 23);
			this.label18.TabIndex = 10;
			this.label18.Text = "Stała:";
			// 
			// tb_o4
			// 
			this.tb_o4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_o4.Location = new System.Drawing.Point(166, 118);
			this.tb_o4.Name = "tb_o4";
			this.tb_o4.ReadOnly = true;
			this.tb_o4.Size = new System.Drawing.Size(25, 20);
			this.tb_o4.TabIndex = 20;
			this.tb_o4.Text = "Q4";
			this.tb_o4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_o3
			// 
			this.tb_o3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_o3.Location = new System.Drawing.Point(140, 118);
			this.tb_o3.Name = "tb_o3";
			this.tb_o3.ReadOnly = true;
			this.tb_o3.Size = new System.Drawing.Size(25, 20);
			this.tb_o3.TabIndex = 19;
			this.tb_o3.Text = "Q3";
			this.tb_o3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_o2
			// 
			this.tb_o2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_o2.Location = new System.Drawing.Point(115, 118);
			this.tb_o2.Name = "tb_o2";
			this.tb_o2.ReadOnly = true;
			this.tb_o2.Size = new System.Drawing.Size(25, 20);
			this.tb_o2.TabIndex = 18;
			this.tb_o2.Text = "Q2";
			this.tb_o2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_o1
			// 
			this.tb_o1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_o1.Location = new System.Drawing.Point(36, 118);
			this.tb_o1.Name = "tb_o1";
			this.tb_o1.ReadOnly = true;
			this.tb_o1.Size = new System.Drawing.Size(25, 20);
			this.tb_o1.TabIndex = 17;
			this.tb_o1.Text = "Q1";
			this.tb_o1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_o0
			// 
			this.tb_o0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_o0.Location = new System.Drawing.Point(10, 118);
			this.tb_o0.Name = "tb_o0";
			this.tb_o0.ReadOnly = true;
			this.tb_o0.Size = new System.Drawing.Size(25, 20);
			this.tb_o0.TabIndex = 16;
			this.tb_o0.Text = "Q0";
			this.tb_o0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_i7
			// 
			this.tb_i7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i7.Location = new System.Drawing.Point(192, 44);
			this.tb_i7.Name = "tb_i7";
			this.tb_i7.ReadOnly = true;
			this.tb_i7.Size = new System.Drawing.Size(25, 20);
			this.tb_i7.TabIndex = 15;
			this.tb_i7.Text = "0.7";
			this.tb_i7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i7.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i6
			// 
			this.tb_i6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i6.Location = new System.Drawing.Point(166, 44);
			this.tb_i6.Name = "tb_i6";
			this.tb_i6.ReadOnly = true;
			this.tb_i6.Size = new System.Drawing.Size(25, 20);
			this.tb_i6.TabIndex = 14;
			this.tb_i6.Text = "0.6";
			this.tb_i6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i6.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i5
			// 
			this.tb_i5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i5.Location = new System.Drawing.Point(140, 44);
			this.tb_i5.Name = "tb_i5";
			this.tb_i5.ReadOnly = true;
			this.tb_i5.Size = new System.Drawing.Size(25, 20);
			this.tb_i5.TabIndex = 13;
			this.tb_i5.Text = "0.5";
			this.tb_i5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i5.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i4
			// 
			this.tb_i4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i4.Location = new System.Drawing.Point(114, 44);
			this.tb_i4.Name = "tb_i4";
			this.tb_i4.ReadOnly = true;
			this.tb_i4.Size = new System.Drawing.Size(25, 20);
			this.tb_i4.TabIndex = 12;
			this.tb_i4.Text = "0.4";
			this.tb_i4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i4.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i3
			// 
			this.tb_i3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i3.Location = new System.Drawing.Point(88, 44);
			this.tb_i3.Name = "tb_i3";
			this.tb_i3.ReadOnly = true;
			this.tb_i3.Size = new System.Drawing.Size(25, 20);
			this.tb_i3.TabIndex = 11;
			this.tb_i3.Text = "0.3";
			this.tb_i3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i3.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i2
			// 
			this.tb_i2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i2.Location = new System.Drawing.Point(62, 44);
			this.tb_i2.Name = "tb_i2";
			this.tb_i2.ReadOnly = true;
			this.tb_i2.Size = new System.Drawing.Size(25, 20);
			this.tb_i2.TabIndex = 10;
			this.tb_i2.Text = "0.2";
			this.tb_i2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i2.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i1
			// 
			this.tb_i1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i1.Location = new System.Drawing.Point(36, 44);
			this.tb_i1.Name = "tb_i1";
			this.tb_i1.ReadOnly = true;
			this.tb_i1.Size = new System.Drawing.Size(25, 20);
			this.tb_i1.TabIndex = 9;
			this.tb_i1.Text = "0.1";
			this.tb_i1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i1.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_paralel
			// 
			this.tb_paralel.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_paralel.Location = new System.Drawing.Point(12, 300);
			this.tb_paralel.Name = "tb_paralel";
			this.tb_paralel.Size = new System.Drawing.Size(97, 20);
			this.tb_paralel.TabIndex = 8;
			// 
			// tb_binary
			// 
			this.tb_binary.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_binary.Location = new System.Drawing.Point(120, 300);
			this.tb_binary.Name = "tb_binary";
			this.tb_binary.Size = new System.Drawing.Size(98, 20);
			this.tb_binary.TabIndex = 7;
			// 
			// tb_i0
			// 
			this.tb_i0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i0.Location = new System.Drawing.Point(10, 44);
			this.tb_i0.Name = "tb_i0";
			this.tb_i0.ReadOnly = true;
			this.tb_i0.Size = new System.Drawing.Size(25, 20);
			this.tb_i0.TabIndex = 6;
			this.tb_i0.Text = "0.0";
			this.tb_i0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i0.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(6, 101);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 23);
			this.label13.TabIndex = 4;
			this.label13.Text = "WYJŚCIA:";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(10, 277);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(155, 23);
			this.label12.TabIndex = 3;
			this.label12.Text = "Wejścia Rownolegle:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 145);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(105, 23);
			this.label11.TabIndex = 2;
			this.label11.Text = "Sygnały:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(9, 27);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(100, 23);
			this.label10.TabIndex = 1;
			this.label10.Text = "WEJŚCIA:";
			// 
			// timer_1000MS
			// 
			this.timer_1000MS.Enabled = true;
			this.timer_1000MS.Interval = 1000;
			this.timer_1000MS.Tick += new System.EventHandler(this.TimerOnTick);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.AutoScroll = true;
			this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
			this.splitContainer1.Panel1.Controls.Add(this.btnSplit);
			this.splitContainer1.Panel1.Controls.Add(this.gb_ModbusSetpointPanel);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
			this.splitContainer1.Panel1.Controls.Add(this.ControlTypeTabs);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox6);
			this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.splitContainer1.Panel1MinSize = 750;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.btnCollapse);
			this.splitContainer1.Panel2.Controls.Add(this.btnExpand);
			this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.Panel2MinSize = 100;
			this.splitContainer1.Size = new System.Drawing.Size(1184, 776);
			this.splitContainer1.SplitterDistance = 750;
			this.splitContainer1.SplitterWidth = 3;
			this.splitContainer1.TabIndex = 9;
			// 
			// btnSplit
			// 
			this.btnSplit.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSplit.Location = new System.Drawing.Point(1157, 0);
			this.btnSplit.Name = "btnSplit";
			this.btnSplit.Size = new System.Drawing.Size(27, 776);
			this.btnSplit.TabIndex = 9;
			this.btnSplit.Text = "<<";
			this.btnSplit.UseVisualStyleBackColor = true;
			this.btnSplit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonOnClick);
			this.btnSplit.MouseEnter += new System.EventHandler(this.BtnSplitMouseEnter);
			// 
			// gb_ModbusSetpointPanel
			// 
			this.gb_ModbusSetpointPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left)));
			this.gb_ModbusSetpointPanel.Controls.Add(this.label62);
			this.gb_ModbusSetpointPanel.Controls.Add(this.tb_MODBUS_value);
			this.gb_ModbusSetpointPanel.Controls.Add(this.label26);
			this.gb_ModbusSetpointPanel.Controls.Add(this.tb_MODBUS_SP);
			this.gb_ModbusSetpointPanel.Controls.Add(this.flowLayoutPanel1);
			this.gb_ModbusSetpointPanel.Controls.Add(this.label25);
			this.gb_ModbusSetpointPanel.Location = new System.Drawing.Point(12, 560);
			this.gb_ModbusSetpointPanel.Name = "gb_ModbusSetpointPanel";
			this.gb_ModbusSetpointPanel.Size = new System.Drawing.Size(273, 213);
			this.gb_ModbusSetpointPanel.TabIndex = 17;
			this.gb_ModbusSetpointPanel.TabStop = false;
			this.gb_ModbusSetpointPanel.Text = "Wartość zadana MODBUS / PC:";
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(12, 66);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(156, 19);
			this.label62.TabIndex = 17;
			this.label62.Text = "Wybierz indeks rejestru:";
			// 
			// tb_MODBUS_value
			// 
			this.tb_MODBUS_value.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_MODBUS_value.Location = new System.Drawing.Point(107, 42);
			this.tb_MODBUS_value.Name = "tb_MODBUS_value";
			this.tb_MODBUS_value.Size = new System.Drawing.Size(150, 20);
			this.tb_MODBUS_value.TabIndex = 7;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 42);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(91, 23);
			this.label26.TabIndex = 8;
			this.label26.Text = "Wartość zadana:";
			// 
			// tb_MODBUS_SP
			// 
			this.tb_MODBUS_SP.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tb_MODBUS_SP.Location = new System.Drawing.Point(107, 19);
			this.tb_MODBUS_SP.Name = "tb_MODBUS_SP";
			this.tb_MODBUS_SP.Size = new System.Drawing.Size(149, 20);
			this.tb_MODBUS_SP.TabIndex = 5;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left)));
			this.flowLayoutPanel1.Controls.Add(this.btn_SP1);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP2);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP3);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP4);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP5);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP6);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP7);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP8);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP9);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP10);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP11);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP12);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP13);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP14);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP15);
			this.flowLayoutPanel1.Controls.Add(this.btn_SP16);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 85);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(244, 122);
			this.flowLayoutPanel1.TabIndex = 16;
			// 
			// btn_SP1
			// 
			this.btn_SP1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP1.Location = new System.Drawing.Point(3, 3);
			this.btn_SP1.Name = "btn_SP1";
			this.btn_SP1.Size = new System.Drawing.Size(40, 25);
			this.btn_SP1.TabIndex = 6;
			this.btn_SP1.Text = "R1";
			this.btn_SP1.UseVisualStyleBackColor = true;
			this.btn_SP1.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP2
			// 
			this.btn_SP2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP2.Location = new System.Drawing.Point(49, 3);
			this.btn_SP2.Name = "btn_SP2";
			this.btn_SP2.Size = new System.Drawing.Size(40, 25);
			this.btn_SP2.TabIndex = 9;
			this.btn_SP2.Text = "R2";
			this.btn_SP2.UseVisualStyleBackColor = true;
			this.btn_SP2.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP3
			// 
			this.btn_SP3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP3.Location = new System.Drawing.Point(95, 3);
			this.btn_SP3.Name = "btn_SP3";
			this.btn_SP3.Size = new System.Drawing.Size(40, 25);
			this.btn_SP3.TabIndex = 10;
			this.btn_SP3.Text = "R3";
			this.btn_SP3.UseVisualStyleBackColor = true;
			this.btn_SP3.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP4
			// 
			this.btn_SP4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP4.Location = new System.Drawing.Point(141, 3);
			this.btn_SP4.Name = "btn_SP4";
			this.btn_SP4.Size = new System.Drawing.Size(40, 25);
			this.btn_SP4.TabIndex = 11;
			this.btn_SP4.Text = "R4";
			this.btn_SP4.UseVisualStyleBackColor = true;
			this.btn_SP4.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP5
			// 
			this.btn_SP5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP5.Location = new System.Drawing.Point(187, 3);
			this.btn_SP5.Name = "btn_SP5";
			this.btn_SP5.Size = new System.Drawing.Size(40, 25);
			this.btn_SP5.TabIndex = 12;
			this.btn_SP5.Text = "R5";
			this.btn_SP5.UseVisualStyleBackColor = true;
			this.btn_SP5.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP6
			// 
			this.btn_SP6.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP6.Location = new System.Drawing.Point(3, 34);
			this.btn_SP6.Name = "btn_SP6";
			this.btn_SP6.Size = new System.Drawing.Size(40, 25);
			this.btn_SP6.TabIndex = 13;
			this.btn_SP6.Text = "R6";
			this.btn_SP6.UseVisualStyleBackColor = true;
			this.btn_SP6.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP7
			// 
			this.btn_SP7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP7.Location = new System.Drawing.Point(49, 34);
			this.btn_SP7.Name = "btn_SP7";
			this.btn_SP7.Size = new System.Drawing.Size(40, 25);
			this.btn_SP7.TabIndex = 14;
			this.btn_SP7.Text = "R7";
			this.btn_SP7.UseVisualStyleBackColor = true;
			this.btn_SP7.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP8
			// 
			this.btn_SP8.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP8.Location = new System.Drawing.Point(95, 34);
			this.btn_SP8.Name = "btn_SP8";
			this.btn_SP8.Size = new System.Drawing.Size(40, 25);
			this.btn_SP8.TabIndex = 15;
			this.btn_SP8.Text = "R8";
			this.btn_SP8.UseVisualStyleBackColor = true;
			this.btn_SP8.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP9
			// 
			this.btn_SP9.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP9.Location = new System.Drawing.Point(141, 34);
			this.btn_SP9.Name = "btn_SP9";
			this.btn_SP9.Size = new System.Drawing.Size(40, 25);
			this.btn_SP9.TabIndex = 16;
			this.btn_SP9.Text = "R9";
			this.btn_SP9.UseVisualStyleBackColor = true;
			this.btn_SP9.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP10
			// 
			this.btn_SP10.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP10.Location = new System.Drawing.Point(187, 34);
			this.btn_SP10.Name = "btn_SP10";
			this.btn_SP10.Size = new System.Drawing.Size(40, 25);
			this.btn_SP10.TabIndex = 17;
			this.btn_SP10.Text = "R10";
			this.btn_SP10.UseVisualStyleBackColor = true;
			this.btn_SP10.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP11
			// 
			this.btn_SP11.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP11.Location = new System.Drawing.Point(3, 65);
			this.btn_SP11.Name = "btn_SP11";
			this.btn_SP11.Size = new System.Drawing.Size(40, 25);
			this.btn_SP11.TabIndex = 18;
			this.btn_SP11.Text = "R11";
			this.btn_SP11.UseVisualStyleBackColor = true;
			this.btn_SP11.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP12
			// 
			this.btn_SP12.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP12.Location = new System.Drawing.Point(49, 65);
			this.btn_SP12.Name = "btn_SP12";
			this.btn_SP12.Size = new System.Drawing.Size(40, 25);
			this.btn_SP12.TabIndex = 19;
			this.btn_SP12.Text = "R12";
			this.btn_SP12.UseVisualStyleBackColor = true;
			this.btn_SP12.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP13
			// 
			this.btn_SP13.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP13.Location = new System.Drawing.Point(95, 65);
			this.btn_SP13.Name = "btn_SP13";
			this.btn_SP13.Size = new System.Drawing.Size(40, 25);
			this.btn_SP13.TabIndex = 20;
			this.btn_SP13.Text = "R13";
			this.btn_SP13.UseVisualStyleBackColor = true;
			this.btn_SP13.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP14
			// 
			this.btn_SP14.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP14.Location = new System.Drawing.Point(141, 65);
			this.btn_SP14.Name = "btn_SP14";
			this.btn_SP14.Size = new System.Drawing.Size(40, 25);
			this.btn_SP14.TabIndex = 21;
			this.btn_SP14.Text = "R14";
			this.btn_SP14.UseVisualStyleBackColor = true;
			this.btn_SP14.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP15
			// 
			this.btn_SP15.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP15.Location = new System.Drawing.Point(187, 65);
			this.btn_SP15.Name = "btn_SP15";
			this.btn_SP15.Size = new System.Drawing.Size(40, 25);
			this.btn_SP15.TabIndex = 22;
			this.btn_SP15.Text = "R15";
			this.btn_SP15.UseVisualStyleBackColor = true;
			this.btn_SP15.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// btn_SP16
			// 
			this.btn_SP16.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_SP16.Location = new System.Drawing.Point(3, 96);
			this.btn_SP16.Name = "btn_SP16";
			this.btn_SP16.Size = new System.Drawing.Size(40, 25);
			this.btn_SP16.TabIndex = 23;
			this.btn_SP16.Text = "R16";
			this.btn_SP16.UseVisualStyleBackColor = true;
			this.btn_SP16.Click += new System.EventHandler(this.Button_OnSetpoint);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(8, 22);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(100, 23);
			this.label25.TabIndex = 4;
			this.label25.Text = "Indeks tablicy:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btnRestore);
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.btnStop);
			this.groupBox4.Controls.Add(this.btnSave);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.label15);
			this.groupBox4.Location = new System.Drawing.Point(291, 9);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(197, 113);
			this.groupBox4.TabIndex = 10;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Zapisz / Zatrzymaj";
			// 
			// btnRestore
			// 
			this.btnRestore.Location = new System.Drawing.Point(116, 48);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(75, 23);
			this.btnRestore.TabIndex = 9;
			this.btnRestore.Text = "Wczytaj";
			this.btnRestore.UseVisualStyleBackColor = true;
			this.btnRestore.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(7, 53);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(97, 23);
			this.label22.TabIndex = 10;
			this.label22.Text = "Ustaw. Fabryczne:";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(6, 92);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(97, 18);
			this.label16.TabIndex = 8;
			this.label16.Text = "Zatrzymaj silnik:";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(6, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(97, 23);
			this.label15.TabIndex = 7;
			this.label15.Text = "Zapis ust. Flash:";
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.rb_paralel);
			this.groupBox5.Controls.Add(this.rb_binary);
			this.groupBox5.Controls.Add(this.rb_stepdir);
			this.groupBox5.Controls.Add(this.rb_encoderMaster);
			this.groupBox5.Controls.Add(this.rb_mbus);
			this.groupBox5.Controls.Add(this.rb_analog);
			this.groupBox5.Controls.Add(this.rb_jogAB);
			this.groupBox5.Controls.Add(this.rb_analog_and_parallel);
			this.groupBox5.Location = new System.Drawing.Point(494, 9);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(407, 113);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Interfejs sterujący:";
			// 
			// rb_paralel
			// 
			this.rb_paralel.Location = new System.Drawing.Point(151, 41);
			this.rb_paralel.Name = "rb_paralel";
			this.rb_paralel.Size = new System.Drawing.Size(128, 18);
			this.rb_paralel.TabIndex = 2;
			this.rb_paralel.TabStop = true;
			this.rb_paralel.Text = "Wejścia Równolegle";
			this.rb_paralel.UseVisualStyleBackColor = true;
			this.rb_paralel.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// rb_binary
			// 
			this.rb_binary.Location = new System.Drawing.Point(150, 18);
			this.rb_binary.Name = "rb_binary";
			this.rb_binary.Size = new System.Drawing.Size(104, 20);
			this.rb_binary.TabIndex = 1;
			this.rb_binary.TabStop = true;
			this.rb_binary.Text = "Wejścia Binarnie";
			this.rb_binary.UseVisualStyleBackColor = true;
			this.rb_binary.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// rb_stepdir
			// 
			this.rb_stepdir.Location = new System.Drawing.Point(13, 43);
			this.rb_stepdir.Name = "rb_stepdir";
			this.rb_stepdir.Size = new System.Drawing.Size(129, 20);
			this.rb_stepdir.TabIndex = 5;
			this.rb_stepdir.TabStop = true;
			this.rb_stepdir.Text = "Krok/Kierunek";
			this.rb_stepdir.UseVisualStyleBackColor = true;
			this.rb_stepdir.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// rb_encoderMaster
			// 
			this.rb_encoderMaster.Location = new System.Drawing.Point(13, 65);
			this.rb_encoderMaster.Name = "rb_encoderMaster";
			this.rb_encoderMaster.Size = new System.Drawing.Size(129, 20);
			this.rb_encoderMaster.TabIndex = 4;
			this.rb_encoderMaster.TabStop = true;
			this.rb_encoderMaster.Text = "Enkoder Nadrzędny";
			this.rb_encoderMaster.UseVisualStyleBackColor = true;
			this.rb_encoderMaster.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// rb_mbus
			// 
			this.rb_mbus.Location = new System.Drawing.Point(151, 89);
			this.rb_mbus.Name = "rb_mbus";
			this.rb_mbus.Size = new System.Drawing.Size(128, 17);
			this.rb_mbus.TabIndex = 3;
			this.rb_mbus.TabStop = true;
			this.rb_mbus.Text = "Modbus / PC";
			this.rb_mbus.UseVisualStyleBackColor = true;
			this.rb_mbus.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// rb_analog
			// 
			this.rb_analog.Location = new System.Drawing.Point(14, 21);
			this.rb_analog.Name = "rb_analog";
			this.rb_analog.Size = new System.Drawing.Size(129, 20);
			this.rb_analog.TabIndex = 0;
			this.rb_analog.TabStop = true;
			this.rb_analog.Text = "Analogowy";
			this.rb_analog.UseVisualStyleBackColor = true;
			this.rb_analog.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// rb_jogAB
			// 
			this.rb_jogAB.Location = new System.Drawing.Point(13, 86);
			this.rb_jogAB.Name = "rb_jogAB";
			this.rb_jogAB.Size = new System.Drawing.Size(129, 20);
			this.rb_jogAB.TabIndex = 6;
			this.rb_jogAB.TabStop = true;
			this.rb_jogAB.Text = "Impuls AB";
			this.rb_jogAB.UseVisualStyleBackColor = true;
			this.rb_jogAB.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// rb_analog_and_parallel
			// 
			this.rb_analog_and_parallel.Location = new System.Drawing.Point(151, 65);
			this.rb_analog_and_parallel.Name = "rb_analog_and_parallel";
			this.rb_analog_and_parallel.Size = new System.Drawing.Size(150, 20);
			this.rb_analog_and_parallel.TabIndex = 7;
			this.rb_analog_and_parallel.TabStop = true;
			this.rb_analog_and_parallel.Text = "Analogowy + Równolegle";
			this.rb_analog_and_parallel.UseVisualStyleBackColor = true;
			this.rb_analog_and_parallel.CheckedChanged += new System.EventHandler(this.RadioButton_OnChange);
			// 
			// ControlTypeTabs
			// 
			this.ControlTypeTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.ControlTypeTabs.Controls.Add(this.tabPage1);
			this.ControlTypeTabs.Controls.Add(this.tabPage2);
			this.ControlTypeTabs.Controls.Add(this.tabPage3);
			this.ControlTypeTabs.Controls.Add(this.tabPage4);
			this.ControlTypeTabs.Controls.Add(this.tabPage5);
			this.ControlTypeTabs.Location = new System.Drawing.Point(291, 128);
			this.ControlTypeTabs.Name = "ControlTypeTabs";
			this.ControlTypeTabs.SelectedIndex = 0;
			this.ControlTypeTabs.Size = new System.Drawing.Size(614, 645);
			this.ControlTypeTabs.TabIndex = 14;
			this.ControlTypeTabs.Selected += new System.Windows.Forms.TabControlEventHandler(this.ControlTypeTabsSelected);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox14);
			this.tabPage1.Controls.Add(this.groupBox8);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(606, 619);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Otwarta Pętla";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.btn_ActivateOpenLoop);
			this.groupBox14.Controls.Add(this.textBox1);
			this.groupBox14.Location = new System.Drawing.Point(3, 3);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(600, 125);
			this.groupBox14.TabIndex = 3;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Otwarta Pętla regulacji (Sygnał PWM bez sprżężenia zwrotnego)";
			// 
			// btn_ActivateOpenLoop
			// 
			this.btn_ActivateOpenLoop.Location = new System.Drawing.Point(432, 93);
			this.btn_ActivateOpenLoop.Name = "btn_ActivateOpenLoop";
			this.btn_ActivateOpenLoop.Size = new System.Drawing.Size(162, 23);
			this.btn_ActivateOpenLoop.TabIndex = 2;
			this.btn_ActivateOpenLoop.Text = "Aktywuj Tryb";
			this.btn_ActivateOpenLoop.UseVisualStyleBackColor = true;
			this.btn_ActivateOpenLoop.Click += new System.EventHandler(this.Btn_ChangeDevMode);
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(3, 16);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(594, 106);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = resources.GetString("textBox1.Text");
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.tb_ParamValue1);
			this.groupBox8.Controls.Add(this.cb_ParamIdx1);
			this.groupBox8.Controls.Add(this.label31);
			this.groupBox8.Controls.Add(this.label32);
			this.groupBox8.Controls.Add(this.label33);
			this.groupBox8.Controls.Add(this.label34);
			this.groupBox8.Controls.Add(this.btn_SaveParam1);
			this.groupBox8.Controls.Add(this.cb_ParamType1);
			this.groupBox8.Controls.Add(this.btn_OpenLoopRefresh);
			this.groupBox8.Controls.Add(this.lv1);
			this.groupBox8.Location = new System.Drawing.Point(3, 128);
			this.groupBox8.Margin = new System.Windows.Forms.Padding(6);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(600, 347);
			this.groupBox8.TabIndex = 1;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Tablica Nastaw";
			// 
			// tb_ParamValue1
			// 
			this.tb_ParamValue1.Location = new System.Drawing.Point(368, 105);
			this.tb_ParamValue1.Name = "tb_ParamValue1";
			this.tb_ParamValue1.Size = new System.Drawing.Size(229, 20);
			this.tb_ParamValue1.TabIndex = 3;
			this.tb_ParamValue1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// cb_ParamIdx1
			// 
			this.cb_ParamIdx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamIdx1.FormattingEnabled = true;
			this.cb_ParamIdx1.Items.AddRange(new object[] {
									"R1",
									"R2",
									"R3",
									"R4",
									"R5",
									"R6",
									"R7",
									"R8",
									"R9",
									"R10",
									"R11",
									"R12",
									"R13",
									"R14",
									"R15",
									"R16"});
			this.cb_ParamIdx1.Location = new System.Drawing.Point(368, 55);
			this.cb_ParamIdx1.Name = "cb_ParamIdx1";
			this.cb_ParamIdx1.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamIdx1.TabIndex = 6;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(368, 178);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(100, 23);
			this.label31.TabIndex = 18;
			this.label31.Text = "Odczytaj/Zapisz:";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(368, 128);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(100, 23);
			this.label32.TabIndex = 17;
			this.label32.Text = "Typ Nastawy:";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(368, 79);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(100, 23);
			this.label33.TabIndex = 16;
			this.label33.Text = "Wartość Nastawy:";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(368, 29);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(121, 23);
			this.label34.TabIndex = 15;
			this.label34.Text = "Index Tablicy Nastaw:";
			// 
			// btn_SaveParam1
			// 
			this.btn_SaveParam1.Location = new System.Drawing.Point(497, 204);
			this.btn_SaveParam1.Name = "btn_SaveParam1";
			this.btn_SaveParam1.Size = new System.Drawing.Size(100, 23);
			this.btn_SaveParam1.TabIndex = 5;
			this.btn_SaveParam1.Text = "Zapisz";
			this.btn_SaveParam1.UseVisualStyleBackColor = true;
			this.btn_SaveParam1.Click += new System.EventHandler(this.Button_OnParamWrite);
			// 
			// cb_ParamType1
			// 
			this.cb_ParamType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamType1.FormattingEnabled = true;
			this.cb_ParamType1.Items.AddRange(new object[] {
									"PWM_BEZWZGLEDNIE",
									"PWM_WZGLEDNIE"});
			this.cb_ParamType1.Location = new System.Drawing.Point(368, 154);
			this.cb_ParamType1.Name = "cb_ParamType1";
			this.cb_ParamType1.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamType1.TabIndex = 4;
			// 
			// btn_OpenLoopRefresh
			// 
			this.btn_OpenLoopRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_OpenLoopRefresh.Location = new System.Drawing.Point(368, 204);
			this.btn_OpenLoopRefresh.Name = "btn_OpenLoopRefresh";
			this.btn_OpenLoopRefresh.Size = new System.Drawing.Size(100, 23);
			this.btn_OpenLoopRefresh.TabIndex = 1;
			this.btn_OpenLoopRefresh.Text = "Odczytaj";
			this.btn_OpenLoopRefresh.UseVisualStyleBackColor = true;
			this.btn_OpenLoopRefresh.Click += new System.EventHandler(this.OnListRefresh_Click);
			// 
			// lv1
			// 
			this.lv1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.lv1.FullRowSelect = true;
			this.lv1.Location = new System.Drawing.Point(6, 14);
			this.lv1.Margin = new System.Windows.Forms.Padding(6);
			this.lv1.Name = "lv1";
			this.lv1.Size = new System.Drawing.Size(350, 300);
			this.lv1.TabIndex = 0;
			this.lv1.UseCompatibleStateImageBehavior = false;
			this.lv1.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox18);
			this.tabPage2.Controls.Add(this.groupBox16);
			this.tabPage2.Controls.Add(this.groupBox9);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(606, 619);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Regulacja Prądu/Momentu";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.tb_CurrentSpeedLimit);
			this.groupBox18.Controls.Add(this.label56);
			this.groupBox18.Controls.Add(this.rb_CurrentSpeed_LimOn);
			this.groupBox18.Controls.Add(this.rb_CurrentSpeed_LimOff);
			this.groupBox18.Location = new System.Drawing.Point(2, 481);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(600, 73);
			this.groupBox18.TabIndex = 6;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Limit Prędkości";
			// 
			// tb_CurrentSpeedLimit
			// 
			this.tb_CurrentSpeedLimit.Location = new System.Drawing.Point(347, 48);
			this.tb_CurrentSpeedLimit.Name = "tb_CurrentSpeedLimit";
			this.tb_CurrentSpeedLimit.Size = new System.Drawing.Size(100, 20);
			this.tb_CurrentSpeedLimit.TabIndex = 3;
			this.tb_CurrentSpeedLimit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(216, 48);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(100, 23);
			this.label56.TabIndex = 2;
			this.label56.Text = "Speed Limit [rpm]";
			// 
			// rb_CurrentSpeed_LimOn
			// 
			this.rb_CurrentSpeed_LimOn.Location = new System.Drawing.Point(216, 14);
			this.rb_CurrentSpeed_LimOn.Name = "rb_CurrentSpeed_LimOn";
			this.rb_CurrentSpeed_LimOn.Size = new System.Drawing.Size(141, 24);
			this.rb_CurrentSpeed_LimOn.TabIndex = 1;
			this.rb_CurrentSpeed_LimOn.TabStop = true;
			this.rb_CurrentSpeed_LimOn.Text = "Włączony";
			this.rb_CurrentSpeed_LimOn.UseVisualStyleBackColor = true;
			// 
			// rb_CurrentSpeed_LimOff
			// 
			this.rb_CurrentSpeed_LimOff.Location = new System.Drawing.Point(7, 18);
			this.rb_CurrentSpeed_LimOff.Name = "rb_CurrentSpeed_LimOff";
			this.rb_CurrentSpeed_LimOff.Size = new System.Drawing.Size(158, 24);
			this.rb_CurrentSpeed_LimOff.TabIndex = 0;
			this.rb_CurrentSpeed_LimOff.TabStop = true;
			this.rb_CurrentSpeed_LimOff.Text = "Wyłączony";
			this.rb_CurrentSpeed_LimOff.UseVisualStyleBackColor = true;
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.btn_ActivateTorque);
			this.groupBox16.Controls.Add(this.textBox2);
			this.groupBox16.Location = new System.Drawing.Point(3, 3);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(600, 125);
			this.groupBox16.TabIndex = 4;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Regulacja Prądu/Momentu";
			// 
			// btn_ActivateTorque
			// 
			this.btn_ActivateTorque.Location = new System.Drawing.Point(432, 93);
			this.btn_ActivateTorque.Name = "btn_ActivateTorque";
			this.btn_ActivateTorque.Size = new System.Drawing.Size(162, 23);
			this.btn_ActivateTorque.TabIndex = 2;
			this.btn_ActivateTorque.Text = "Aktywuj Tryb";
			this.btn_ActivateTorque.UseVisualStyleBackColor = true;
			this.btn_ActivateTorque.Click += new System.EventHandler(this.Btn_ChangeDevMode);
			// 
			// textBox2
			// 
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox2.Location = new System.Drawing.Point(3, 16);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(594, 106);
			this.textBox2.TabIndex = 0;
			this.textBox2.Text = resources.GetString("textBox2.Text");
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label30);
			this.groupBox9.Controls.Add(this.label29);
			this.groupBox9.Controls.Add(this.label28);
			this.groupBox9.Controls.Add(this.label27);
			this.groupBox9.Controls.Add(this.cb_ParamIdx2);
			this.groupBox9.Controls.Add(this.btn_SaveParam2);
			this.groupBox9.Controls.Add(this.cb_ParamType2);
			this.groupBox9.Controls.Add(this.tb_ParamValue2);
			this.groupBox9.Controls.Add(this.btn_torquecontrol_refresh);
			this.groupBox9.Controls.Add(this.lv2);
			this.groupBox9.Location = new System.Drawing.Point(3, 128);
			this.groupBox9.Margin = new System.Windows.Forms.Padding(6);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(600, 347);
			this.groupBox9.TabIndex = 2;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Tablica Nastaw";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(368, 178);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(100, 23);
			this.label30.TabIndex = 14;
			this.label30.Text = "Odczytaj/Zapisz:";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(368, 128);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(100, 23);
			this.label29.TabIndex = 13;
			this.label29.Text = "Typ Nastawy:";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(368, 79);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(100, 23);
			this.label28.TabIndex = 12;
			this.label28.Text = "Wartość Nastawy:";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(368, 29);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(121, 23);
			this.label27.TabIndex = 11;
			this.label27.Text = "Index Tablicy Nastaw:";
			// 
			// cb_ParamIdx2
			// 
			this.cb_ParamIdx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamIdx2.FormattingEnabled = true;
			this.cb_ParamIdx2.Items.AddRange(new object[] {
									"R1",
									"R2",
									"R3",
									"R4",
									"R5",
									"R6",
									"R7",
									"R8",
									"R9",
									"R10",
									"R11",
									"R12",
									"R13",
									"R14",
									"R15",
									"R16"});
			this.cb_ParamIdx2.Location = new System.Drawing.Point(368, 55);
			this.cb_ParamIdx2.Name = "cb_ParamIdx2";
			this.cb_ParamIdx2.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamIdx2.TabIndex = 10;
			// 
			// btn_SaveParam2
			// 
			this.btn_SaveParam2.Location = new System.Drawing.Point(497, 204);
			this.btn_SaveParam2.Name = "btn_SaveParam2";
			this.btn_SaveParam2.Size = new System.Drawing.Size(100, 23);
			this.btn_SaveParam2.TabIndex = 9;
			this.btn_SaveParam2.Text = "Zapisz";
			this.btn_SaveParam2.UseVisualStyleBackColor = true;
			this.btn_SaveParam2.Click += new System.EventHandler(this.Button_OnParamWrite);
			// 
			// cb_ParamType2
			// 
			this.cb_ParamType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamType2.FormattingEnabled = true;
			this.cb_ParamType2.Items.AddRange(new object[] {
									"PRAD_BEZWZGLEDNIE",
									"PRAD_WZGLEDNIE"});
			this.cb_ParamType2.Location = new System.Drawing.Point(368, 154);
			this.cb_ParamType2.Name = "cb_ParamType2";
			this.cb_ParamType2.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamType2.TabIndex = 8;
			// 
			// tb_ParamValue2
			// 
			this.tb_ParamValue2.Location = new System.Drawing.Point(368, 105);
			this.tb_ParamValue2.Name = "tb_ParamValue2";
			this.tb_ParamValue2.Size = new System.Drawing.Size(229, 20);
			this.tb_ParamValue2.TabIndex = 7;
			this.tb_ParamValue2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// btn_torquecontrol_refresh
			// 
			this.btn_torquecontrol_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_torquecontrol_refresh.Location = new System.Drawing.Point(368, 204);
			this.btn_torquecontrol_refresh.Name = "btn_torquecontrol_refresh";
			this.btn_torquecontrol_refresh.Size = new System.Drawing.Size(100, 23);
			this.btn_torquecontrol_refresh.TabIndex = 1;
			this.btn_torquecontrol_refresh.Text = "Odczytaj";
			this.btn_torquecontrol_refresh.UseVisualStyleBackColor = true;
			this.btn_torquecontrol_refresh.Click += new System.EventHandler(this.OnListRefresh_Click);
			// 
			// lv2
			// 
			this.lv2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.lv2.FullRowSelect = true;
			this.lv2.Location = new System.Drawing.Point(6, 14);
			this.lv2.Margin = new System.Windows.Forms.Padding(6);
			this.lv2.Name = "lv2";
			this.lv2.Size = new System.Drawing.Size(350, 300);
			this.lv2.TabIndex = 0;
			this.lv2.UseCompatibleStateImageBehavior = false;
			this.lv2.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox25);
			this.tabPage3.Controls.Add(this.groupBox19);
			this.tabPage3.Controls.Add(this.groupBox10);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(606, 619);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Regulacja Prędkości";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.label53);
			this.groupBox25.Controls.Add(this.label52);
			this.groupBox25.Controls.Add(this.label51);
			this.groupBox25.Controls.Add(this.rb_SpeedProfileOn);
			this.groupBox25.Controls.Add(this.rb_SpeedProfileOff);
			this.groupBox25.Controls.Add(this.tb_aM3);
			this.groupBox25.Controls.Add(this.tb_vM3);
			this.groupBox25.Controls.Add(this.tb_pM3);
			this.groupBox25.Controls.Add(this.label50);
			this.groupBox25.Controls.Add(this.label49);
			this.groupBox25.Controls.Add(this.label48);
			this.groupBox25.Location = new System.Drawing.Point(2, 481);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(601, 131);
			this.groupBox25.TabIndex = 7;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Profil Prędkości";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(399, 98);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(56, 25);
			this.label53.TabIndex = 36;
			this.label53.Text = "[Obr/s^2]";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(399, 72);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(46, 25);
			this.label52.TabIndex = 35;
			this.label52.Text = "[Obr/s]";
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(399, 46);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(35, 25);
			this.label51.TabIndex = 34;
			this.label51.Text = "[Obr]";
			this.label51.Visible = false;
			// 
			// rb_SpeedProfileOn
			// 
			this.rb_SpeedProfileOn.Location = new System.Drawing.Point(174, 19);
			this.rb_SpeedProfileOn.Name = "rb_SpeedProfileOn";
			this.rb_SpeedProfileOn.Size = new System.Drawing.Size(118, 24);
			this.rb_SpeedProfileOn.TabIndex = 30;
			this.rb_SpeedProfileOn.TabStop = true;
			this.rb_SpeedProfileOn.Text = "Włączony";
			this.rb_SpeedProfileOn.UseVisualStyleBackColor = true;
			// 
			// rb_SpeedProfileOff
			// 
			this.rb_SpeedProfileOff.Location = new System.Drawing.Point(13, 19);
			this.rb_SpeedProfileOff.Name = "rb_SpeedProfileOff";
			this.rb_SpeedProfileOff.Size = new System.Drawing.Size(155, 24);
			this.rb_SpeedProfileOff.TabIndex = 29;
			this.rb_SpeedProfileOff.TabStop = true;
			this.rb_SpeedProfileOff.Text = "Wyłączony";
			this.rb_SpeedProfileOff.UseVisualStyleBackColor = true;
			// 
			// tb_aM3
			// 
			this.tb_aM3.Location = new System.Drawing.Point(293, 95);
			this.tb_aM3.Name = "tb_aM3";
			this.tb_aM3.Size = new System.Drawing.Size(100, 20);
			this.tb_aM3.TabIndex = 25;
			this.tb_aM3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_vM3
			// 
			this.tb_vM3.Location = new System.Drawing.Point(293, 69);
			this.tb_vM3.Name = "tb_vM3";
			this.tb_vM3.Size = new System.Drawing.Size(100, 20);
			this.tb_vM3.TabIndex = 24;
			this.tb_vM3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_pM3
			// 
			this.tb_pM3.Enabled = false;
			this.tb_pM3.Location = new System.Drawing.Point(293, 43);
			this.tb_pM3.Name = "tb_pM3";
			this.tb_pM3.Size = new System.Drawing.Size(100, 20);
			this.tb_pM3.TabIndex = 23;
			this.tb_pM3.Visible = false;
			this.tb_pM3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(192, 95);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(111, 23);
			this.label50.TabIndex = 33;
			this.label50.Text = "Limit Przyspieszenia:";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(192, 70);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(111, 23);
			this.label49.TabIndex = 32;
			this.label49.Text = "Limit Prędkości:";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(192, 46);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(111, 23);
			this.label48.TabIndex = 31;
			this.label48.Text = "Limit Pozycji:";
			this.label48.Visible = false;
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.btn_ActivateSpeed);
			this.groupBox19.Controls.Add(this.textBox3);
			this.groupBox19.Location = new System.Drawing.Point(3, 3);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(600, 125);
			this.groupBox19.TabIndex = 5;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Regulator Prędkości";
			// 
			// btn_ActivateSpeed
			// 
			this.btn_ActivateSpeed.Location = new System.Drawing.Point(432, 93);
			this.btn_ActivateSpeed.Name = "btn_ActivateSpeed";
			this.btn_ActivateSpeed.Size = new System.Drawing.Size(162, 23);
			this.btn_ActivateSpeed.TabIndex = 2;
			this.btn_ActivateSpeed.Text = "Aktywuj Tryb";
			this.btn_ActivateSpeed.UseVisualStyleBackColor = true;
			this.btn_ActivateSpeed.Click += new System.EventHandler(this.Btn_ChangeDevMode);
			// 
			// textBox3
			// 
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox3.Location = new System.Drawing.Point(3, 16);
			this.textBox3.Multiline = true;
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(594, 106);
			this.textBox3.TabIndex = 0;
			this.textBox3.Text = resources.GetString("textBox3.Text");
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label35);
			this.groupBox10.Controls.Add(this.label36);
			this.groupBox10.Controls.Add(this.label37);
			this.groupBox10.Controls.Add(this.label38);
			this.groupBox10.Controls.Add(this.cb_ParamIdx3);
			this.groupBox10.Controls.Add(this.btn_SaveParam3);
			this.groupBox10.Controls.Add(this.cb_ParamType3);
			this.groupBox10.Controls.Add(this.tb_ParamValue3);
			this.groupBox10.Controls.Add(this.btn_speedcontrol_refresh);
			this.groupBox10.Controls.Add(this.lv3);
			this.groupBox10.Location = new System.Drawing.Point(3, 128);
			this.groupBox10.Margin = new System.Windows.Forms.Padding(6);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(600, 347);
			this.groupBox10.TabIndex = 2;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Tablica Nastaw";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(368, 178);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(100, 23);
			this.label35.TabIndex = 22;
			this.label35.Text = "Odczytaj/Zapisz:";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(368, 128);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(100, 23);
			this.label36.TabIndex = 21;
			this.label36.Text = "Typ Nastawy:";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(368, 79);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(100, 23);
			this.label37.TabIndex = 20;
			this.label37.Text = "Wartość Nastawy:";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(368, 29);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(121, 23);
			this.label38.TabIndex = 19;
			this.label38.Text = "Index Tablicy Nastaw:";
			// 
			// cb_ParamIdx3
			// 
			this.cb_ParamIdx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamIdx3.FormattingEnabled = true;
			this.cb_ParamIdx3.Items.AddRange(new object[] {
									"R1",
									"R2",
									"R3",
									"R4",
									"R5",
									"R6",
									"R7",
									"R8",
									"R9",
									"R10",
									"R11",
									"R12",
									"R13",
									"R14",
									"R15",
									"R16"});
			this.cb_ParamIdx3.Location = new System.Drawing.Point(368, 55);
			this.cb_ParamIdx3.Name = "cb_ParamIdx3";
			this.cb_ParamIdx3.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamIdx3.TabIndex = 10;
			// 
			// btn_SaveParam3
			// 
			this.btn_SaveParam3.Location = new System.Drawing.Point(497, 204);
			this.btn_SaveParam3.Name = "btn_SaveParam3";
			this.btn_SaveParam3.Size = new System.Drawing.Size(100, 23);
			this.btn_SaveParam3.TabIndex = 9;
			this.btn_SaveParam3.Text = "Zapisz";
			this.btn_SaveParam3.UseVisualStyleBackColor = true;
			this.btn_SaveParam3.Click += new System.EventHandler(this.Button_OnParamWrite);
			// 
			// cb_ParamType3
			// 
			this.cb_ParamType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamType3.FormattingEnabled = true;
			this.cb_ParamType3.Items.AddRange(new object[] {
									"PREDKOSC_BEZWZGLEDNIE",
									"PREDKOSC_WZGLEDNIE"});
			this.cb_ParamType3.Location = new System.Drawing.Point(368, 154);
			this.cb_ParamType3.Name = "cb_ParamType3";
			this.cb_ParamType3.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamType3.TabIndex = 8;
			// 
			// tb_ParamValue3
			// 
			this.tb_ParamValue3.Location = new System.Drawing.Point(368, 105);
			this.tb_ParamValue3.Name = "tb_ParamValue3";
			this.tb_ParamValue3.Size = new System.Drawing.Size(229, 20);
			this.tb_ParamValue3.TabIndex = 7;
			this.tb_ParamValue3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// btn_speedcontrol_refresh
			// 
			this.btn_speedcontrol_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_speedcontrol_refresh.Location = new System.Drawing.Point(368, 204);
			this.btn_speedcontrol_refresh.Name = "btn_speedcontrol_refresh";
			this.btn_speedcontrol_refresh.Size = new System.Drawing.Size(100, 23);
			this.btn_speedcontrol_refresh.TabIndex = 1;
			this.btn_speedcontrol_refresh.Text = "Odczytaj";
			this.btn_speedcontrol_refresh.UseVisualStyleBackColor = true;
			this.btn_speedcontrol_refresh.Click += new System.EventHandler(this.OnListRefresh_Click);
			// 
			// lv3
			// 
			this.lv3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.lv3.FullRowSelect = true;
			this.lv3.Location = new System.Drawing.Point(6, 14);
			this.lv3.Margin = new System.Windows.Forms.Padding(6);
			this.lv3.Name = "lv3";
			this.lv3.Size = new System.Drawing.Size(350, 300);
			this.lv3.TabIndex = 0;
			this.lv3.UseCompatibleStateImageBehavior = false;
			this.lv3.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox21);
			this.tabPage4.Controls.Add(this.groupBox20);
			this.tabPage4.Controls.Add(this.groupBox11);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(606, 619);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Regulacja Pozycji";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.label59);
			this.groupBox21.Controls.Add(this.label61);
			this.groupBox21.Controls.Add(this.label63);
			this.groupBox21.Controls.Add(this.label64);
			this.groupBox21.Controls.Add(this.label65);
			this.groupBox21.Controls.Add(this.label66);
			this.groupBox21.Controls.Add(this.rb_PositionProfileOn);
			this.groupBox21.Controls.Add(this.rb_PositionProfileOff);
			this.groupBox21.Controls.Add(this.tb_aM1);
			this.groupBox21.Controls.Add(this.tb_vM1);
			this.groupBox21.Controls.Add(this.tb_pM1);
			this.groupBox21.Location = new System.Drawing.Point(2, 481);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(601, 131);
			this.groupBox21.TabIndex = 8;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Profil Prędkości";
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(416, 103);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(56, 25);
			this.label59.TabIndex = 50;
			this.label59.Text = "[Obr/s^2]";
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(416, 77);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(46, 25);
			this.label61.TabIndex = 49;
			this.label61.Text = "[Obr/s]";
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(416, 51);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(35, 25);
			this.label63.TabIndex = 48;
			this.label63.Text = "[Obr]";
			this.label63.Visible = false;
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(193, 100);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(111, 23);
			this.label64.TabIndex = 47;
			this.label64.Text = "Limit Przyspieszenia:";
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(193, 74);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(111, 23);
			this.label65.TabIndex = 46;
			this.label65.Text = "Limit Prędkości:";
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(193, 48);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(111, 23);
			this.label66.TabIndex = 45;
			this.label66.Text = "Limit Pozycji:";
			this.label66.Visible = false;
			// 
			// rb_PositionProfileOn
			// 
			this.rb_PositionProfileOn.Location = new System.Drawing.Point(174, 19);
			this.rb_PositionProfileOn.Name = "rb_PositionProfileOn";
			this.rb_PositionProfileOn.Size = new System.Drawing.Size(118, 24);
			this.rb_PositionProfileOn.TabIndex = 30;
			this.rb_PositionProfileOn.TabStop = true;
			this.rb_PositionProfileOn.Text = "Włączony";
			this.rb_PositionProfileOn.UseVisualStyleBackColor = true;
			// 
			// rb_PositionProfileOff
			// 
			this.rb_PositionProfileOff.Location = new System.Drawing.Point(13, 19);
			this.rb_PositionProfileOff.Name = "rb_PositionProfileOff";
			this.rb_PositionProfileOff.Size = new System.Drawing.Size(155, 24);
			this.rb_PositionProfileOff.TabIndex = 29;
			this.rb_PositionProfileOff.TabStop = true;
			this.rb_PositionProfileOff.Text = "Wyłączony";
			this.rb_PositionProfileOff.UseVisualStyleBackColor = true;
			// 
			// tb_aM1
			// 
			this.tb_aM1.Location = new System.Drawing.Point(310, 100);
			this.tb_aM1.Name = "tb_aM1";
			this.tb_aM1.Size = new System.Drawing.Size(100, 20);
			this.tb_aM1.TabIndex = 25;
			this.tb_aM1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_vM1
			// 
			this.tb_vM1.Location = new System.Drawing.Point(310, 74);
			this.tb_vM1.Name = "tb_vM1";
			this.tb_vM1.Size = new System.Drawing.Size(100, 20);
			this.tb_vM1.TabIndex = 24;
			this.tb_vM1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_pM1
			// 
			this.tb_pM1.Enabled = false;
			this.tb_pM1.Location = new System.Drawing.Point(310, 48);
			this.tb_pM1.Name = "tb_pM1";
			this.tb_pM1.ReadOnly = true;
			this.tb_pM1.Size = new System.Drawing.Size(100, 20);
			this.tb_pM1.TabIndex = 23;
			this.tb_pM1.Visible = false;
			this.tb_pM1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.btn_ActivatePosition);
			this.groupBox20.Controls.Add(this.textBox5);
			this.groupBox20.Location = new System.Drawing.Point(3, 3);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(600, 125);
			this.groupBox20.TabIndex = 6;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Regulator Pozycji";
			// 
			// btn_ActivatePosition
			// 
			this.btn_ActivatePosition.Location = new System.Drawing.Point(432, 93);
			this.btn_ActivatePosition.Name = "btn_ActivatePosition";
			this.btn_ActivatePosition.Size = new System.Drawing.Size(162, 23);
			this.btn_ActivatePosition.TabIndex = 2;
			this.btn_ActivatePosition.Text = "Aktywuj Tryb";
			this.btn_ActivatePosition.UseVisualStyleBackColor = true;
			this.btn_ActivatePosition.Click += new System.EventHandler(this.Btn_ChangeDevMode);
			// 
			// textBox5
			// 
			this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox5.Location = new System.Drawing.Point(3, 16);
			this.textBox5.Multiline = true;
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(594, 106);
			this.textBox5.TabIndex = 0;
			this.textBox5.Text = resources.GetString("textBox5.Text");
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.tb_ParamValue4);
			this.groupBox11.Controls.Add(this.cb_ParamType4);
			this.groupBox11.Controls.Add(this.label39);
			this.groupBox11.Controls.Add(this.label40);
			this.groupBox11.Controls.Add(this.label41);
			this.groupBox11.Controls.Add(this.label42);
			this.groupBox11.Controls.Add(this.cb_ParamIdx4);
			this.groupBox11.Controls.Add(this.btn_SaveParam4);
			this.groupBox11.Controls.Add(this.btn_positioncontrol_refresh);
			this.groupBox11.Controls.Add(this.lv4);
			this.groupBox11.Location = new System.Drawing.Point(3, 128);
			this.groupBox11.Margin = new System.Windows.Forms.Padding(6);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(600, 347);
			this.groupBox11.TabIndex = 2;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Tablica Nastaw";
			// 
			// tb_ParamValue4
			// 
			this.tb_ParamValue4.Location = new System.Drawing.Point(368, 105);
			this.tb_ParamValue4.Name = "tb_ParamValue4";
			this.tb_ParamValue4.Size = new System.Drawing.Size(229, 20);
			this.tb_ParamValue4.TabIndex = 7;
			this.tb_ParamValue4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// cb_ParamType4
			// 
			this.cb_ParamType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamType4.FormattingEnabled = true;
			this.cb_ParamType4.Items.AddRange(new object[] {
									"POZYCJA_BEZWZGLEDNIE",
									"POZYCJA_WZGLEDNIE"});
			this.cb_ParamType4.Location = new System.Drawing.Point(368, 154);
			this.cb_ParamType4.Name = "cb_ParamType4";
			this.cb_ParamType4.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamType4.TabIndex = 8;
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(368, 178);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(100, 23);
			this.label39.TabIndex = 26;
			this.label39.Text = "Odczytaj/Zapisz:";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(368, 128);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(100, 23);
			this.label40.TabIndex = 25;
			this.label40.Text = "Typ Nastawy:";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(368, 79);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(100, 23);
			this.label41.TabIndex = 24;
			this.label41.Text = "Wartość Nastawy:";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(368, 29);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(121, 23);
			this.label42.TabIndex = 23;
			this.label42.Text = "Index Tablicy Nastaw:";
			// 
			// cb_ParamIdx4
			// 
			this.cb_ParamIdx4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamIdx4.FormattingEnabled = true;
			this.cb_ParamIdx4.Items.AddRange(new object[] {
									"R1",
									"R2",
									"R3",
									"R4",
									"R5",
									"R6",
									"R7",
									"R8",
									"R9",
									"R10",
									"R11",
									"R12",
									"R13",
									"R14",
									"R15",
									"R16"});
			this.cb_ParamIdx4.Location = new System.Drawing.Point(368, 55);
			this.cb_ParamIdx4.Name = "cb_ParamIdx4";
			this.cb_ParamIdx4.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamIdx4.TabIndex = 10;
			// 
			// btn_SaveParam4
			// 
			this.btn_SaveParam4.Location = new System.Drawing.Point(497, 204);
			this.btn_SaveParam4.Name = "btn_SaveParam4";
			this.btn_SaveParam4.Size = new System.Drawing.Size(100, 23);
			this.btn_SaveParam4.TabIndex = 9;
			this.btn_SaveParam4.Text = "Zapisz";
			this.btn_SaveParam4.UseVisualStyleBackColor = true;
			this.btn_SaveParam4.Click += new System.EventHandler(this.Button_OnParamWrite);
			// 
			// btn_positioncontrol_refresh
			// 
			this.btn_positioncontrol_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_positioncontrol_refresh.Location = new System.Drawing.Point(368, 204);
			this.btn_positioncontrol_refresh.Name = "btn_positioncontrol_refresh";
			this.btn_positioncontrol_refresh.Size = new System.Drawing.Size(100, 23);
			this.btn_positioncontrol_refresh.TabIndex = 1;
			this.btn_positioncontrol_refresh.Text = "Odczytaj";
			this.btn_positioncontrol_refresh.UseVisualStyleBackColor = true;
			this.btn_positioncontrol_refresh.Click += new System.EventHandler(this.OnListRefresh_Click);
			// 
			// lv4
			// 
			this.lv4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.lv4.FullRowSelect = true;
			this.lv4.Location = new System.Drawing.Point(6, 14);
			this.lv4.Margin = new System.Windows.Forms.Padding(6);
			this.lv4.Name = "lv4";
			this.lv4.Size = new System.Drawing.Size(350, 300);
			this.lv4.TabIndex = 0;
			this.lv4.UseCompatibleStateImageBehavior = false;
			this.lv4.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.White;
			this.tabPage5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabPage5.Controls.Add(this.groupBox22);
			this.tabPage5.Controls.Add(this.groupBox24);
			this.tabPage5.Controls.Add(this.groupBox12);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(606, 619);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Regulacja Mieszana";
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.label73);
			this.groupBox22.Controls.Add(this.label74);
			this.groupBox22.Controls.Add(this.label75);
			this.groupBox22.Controls.Add(this.label76);
			this.groupBox22.Controls.Add(this.label77);
			this.groupBox22.Controls.Add(this.label78);
			this.groupBox22.Controls.Add(this.label67);
			this.groupBox22.Controls.Add(this.label68);
			this.groupBox22.Controls.Add(this.label69);
			this.groupBox22.Controls.Add(this.label70);
			this.groupBox22.Controls.Add(this.label71);
			this.groupBox22.Controls.Add(this.label72);
			this.groupBox22.Controls.Add(this.label55);
			this.groupBox22.Controls.Add(this.label54);
			this.groupBox22.Controls.Add(this.tb_aM2);
			this.groupBox22.Controls.Add(this.tb_vM2);
			this.groupBox22.Controls.Add(this.tb_pM2);
			this.groupBox22.Controls.Add(this.tb_aM4);
			this.groupBox22.Controls.Add(this.tb_vM4);
			this.groupBox22.Controls.Add(this.tb_pM4);
			this.groupBox22.Location = new System.Drawing.Point(3, 481);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(600, 131);
			this.groupBox22.TabIndex = 8;
			this.groupBox22.TabStop = false;
			this.groupBox22.Text = "Profil Prędkości";
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(520, 97);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(56, 25);
			this.label73.TabIndex = 50;
			this.label73.Text = "[Obr/s^2]";
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(520, 71);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(46, 25);
			this.label74.TabIndex = 49;
			this.label74.Text = "[Obr/s]";
			// 
			// label75
			// 
			this.label75.Location = new System.Drawing.Point(520, 45);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(35, 25);
			this.label75.TabIndex = 48;
			this.label75.Text = "[Obr]";
			this.label75.Visible = false;
			// 
			// label76
			// 
			this.label76.Location = new System.Drawing.Point(297, 94);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(111, 23);
			this.label76.TabIndex = 47;
			this.label76.Text = "Limit Przyspieszenia:";
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(297, 68);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(111, 23);
			this.label77.TabIndex = 46;
			this.label77.Text = "Limit Prędkości:";
			// 
			// label78
			// 
			this.label78.Location = new System.Drawing.Point(297, 42);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(111, 23);
			this.label78.TabIndex = 45;
			this.label78.Text = "Limit Pozycji:";
			this.label78.Visible = false;
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(232, 94);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(56, 25);
			this.label67.TabIndex = 44;
			this.label67.Text = "[Obr/s^2]";
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(232, 68);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(46, 25);
			this.label68.TabIndex = 43;
			this.label68.Text = "[Obr/s]";
			// 
			// label69
			// 
			this.label69.Location = new System.Drawing.Point(232, 42);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(35, 25);
			this.label69.TabIndex = 42;
			this.label69.Text = "[Obr]";
			this.label69.Visible = false;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(9, 91);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(111, 23);
			this.label70.TabIndex = 41;
			this.label70.Text = "Limit Przyspieszenia:";
			// 
			// label71
			// 
			this.label71.Location = new System.Drawing.Point(9, 65);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(111, 23);
			this.label71.TabIndex = 40;
			this.label71.Text = "Limit Prędkości:";
			// 
			// label72
			// 
			this.label72.Location = new System.Drawing.Point(9, 39);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(111, 23);
			this.label72.TabIndex = 39;
			this.label72.Text = "Limit Pozycji:";
			this.label72.Visible = false;
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(301, 19);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(159, 23);
			this.label55.TabIndex = 38;
			this.label55.Text = "Parametry w trybie Pozycji:";
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(9, 19);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(161, 23);
			this.label54.TabIndex = 37;
			this.label54.Text = "Parametry w trybie Prędkości:";
			// 
			// tb_aM2
			// 
			this.tb_aM2.Location = new System.Drawing.Point(414, 97);
			this.tb_aM2.Name = "tb_aM2";
			this.tb_aM2.Size = new System.Drawing.Size(100, 20);
			this.tb_aM2.TabIndex = 28;
			this.tb_aM2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_vM2
			// 
			this.tb_vM2.Location = new System.Drawing.Point(414, 68);
			this.tb_vM2.Name = "tb_vM2";
			this.tb_vM2.Size = new System.Drawing.Size(100, 20);
			this.tb_vM2.TabIndex = 27;
			this.tb_vM2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_pM2
			// 
			this.tb_pM2.Enabled = false;
			this.tb_pM2.Location = new System.Drawing.Point(414, 42);
			this.tb_pM2.Name = "tb_pM2";
			this.tb_pM2.Size = new System.Drawing.Size(100, 20);
			this.tb_pM2.TabIndex = 26;
			this.tb_pM2.Visible = false;
			this.tb_pM2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_aM4
			// 
			this.tb_aM4.Location = new System.Drawing.Point(126, 94);
			this.tb_aM4.Name = "tb_aM4";
			this.tb_aM4.Size = new System.Drawing.Size(100, 20);
			this.tb_aM4.TabIndex = 25;
			this.tb_aM4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_vM4
			// 
			this.tb_vM4.Location = new System.Drawing.Point(126, 68);
			this.tb_vM4.Name = "tb_vM4";
			this.tb_vM4.Size = new System.Drawing.Size(100, 20);
			this.tb_vM4.TabIndex = 24;
			this.tb_vM4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// tb_pM4
			// 
			this.tb_pM4.Enabled = false;
			this.tb_pM4.Location = new System.Drawing.Point(126, 42);
			this.tb_pM4.Name = "tb_pM4";
			this.tb_pM4.Size = new System.Drawing.Size(100, 20);
			this.tb_pM4.TabIndex = 23;
			this.tb_pM4.Visible = false;
			this.tb_pM4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.btn_ActivateMixed);
			this.groupBox24.Controls.Add(this.textBox6);
			this.groupBox24.Location = new System.Drawing.Point(3, 3);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(600, 125);
			this.groupBox24.TabIndex = 7;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Tryb Mieszany";
			// 
			// btn_ActivateMixed
			// 
			this.btn_ActivateMixed.Location = new System.Drawing.Point(432, 93);
			this.btn_ActivateMixed.Name = "btn_ActivateMixed";
			this.btn_ActivateMixed.Size = new System.Drawing.Size(162, 23);
			this.btn_ActivateMixed.TabIndex = 2;
			this.btn_ActivateMixed.Text = "Aktywuj Tryb";
			this.btn_ActivateMixed.UseVisualStyleBackColor = true;
			this.btn_ActivateMixed.Click += new System.EventHandler(this.Btn_ChangeDevMode);
			// 
			// textBox6
			// 
			this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox6.Location = new System.Drawing.Point(3, 16);
			this.textBox6.Multiline = true;
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(594, 106);
			this.textBox6.TabIndex = 0;
			this.textBox6.Text = resources.GetString("textBox6.Text");
			// 
			// groupBox12
			// 
			this.groupBox12.BackColor = System.Drawing.Color.Transparent;
			this.groupBox12.Controls.Add(this.btn_mixed_refresh);
			this.groupBox12.Controls.Add(this.cb_ParamIdx5);
			this.groupBox12.Controls.Add(this.btn_SaveParam5);
			this.groupBox12.Controls.Add(this.cb_ParamType5);
			this.groupBox12.Controls.Add(this.tb_ParamValue5);
			this.groupBox12.Controls.Add(this.label43);
			this.groupBox12.Controls.Add(this.label44);
			this.groupBox12.Controls.Add(this.label45);
			this.groupBox12.Controls.Add(this.label46);
			this.groupBox12.Controls.Add(this.lv5);
			this.groupBox12.Location = new System.Drawing.Point(3, 128);
			this.groupBox12.Margin = new System.Windows.Forms.Padding(6);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(600, 347);
			this.groupBox12.TabIndex = 2;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Tablica Nastaw";
			// 
			// btn_mixed_refresh
			// 
			this.btn_mixed_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_mixed_refresh.Location = new System.Drawing.Point(368, 204);
			this.btn_mixed_refresh.Name = "btn_mixed_refresh";
			this.btn_mixed_refresh.Size = new System.Drawing.Size(100, 23);
			this.btn_mixed_refresh.TabIndex = 1;
			this.btn_mixed_refresh.Text = "Odczytaj";
			this.btn_mixed_refresh.UseVisualStyleBackColor = true;
			this.btn_mixed_refresh.Click += new System.EventHandler(this.OnListRefresh_Click);
			// 
			// cb_ParamIdx5
			// 
			this.cb_ParamIdx5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamIdx5.FormattingEnabled = true;
			this.cb_ParamIdx5.Items.AddRange(new object[] {
									"R1",
									"R2",
									"R3",
									"R4",
									"R5",
									"R6",
									"R7",
									"R8",
									"R9",
									"R10",
									"R11",
									"R12",
									"R13",
									"R14",
									"R15",
									"R16"});
			this.cb_ParamIdx5.Location = new System.Drawing.Point(368, 55);
			this.cb_ParamIdx5.Name = "cb_ParamIdx5";
			this.cb_ParamIdx5.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamIdx5.TabIndex = 10;
			// 
			// btn_SaveParam5
			// 
			this.btn_SaveParam5.Location = new System.Drawing.Point(497, 204);
			this.btn_SaveParam5.Name = "btn_SaveParam5";
			this.btn_SaveParam5.Size = new System.Drawing.Size(100, 23);
			this.btn_SaveParam5.TabIndex = 9;
			this.btn_SaveParam5.Text = "Zapisz";
			this.btn_SaveParam5.UseVisualStyleBackColor = true;
			this.btn_SaveParam5.Click += new System.EventHandler(this.Button_OnParamWrite);
			// 
			// cb_ParamType5
			// 
			this.cb_ParamType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ParamType5.FormattingEnabled = true;
			this.cb_ParamType5.Items.AddRange(new object[] {
									"PREDKOSC_BEZWZGLEDNIE",
									"PREDKOSC_WZGLEDNIE",
									"POZYCJA_BEZWZGLEDNIE",
									"POZYCJA_WZGLEDNIE",
									"POZYCJA_CZEKAJ"});
			this.cb_ParamType5.Location = new System.Drawing.Point(368, 154);
			this.cb_ParamType5.Name = "cb_ParamType5";
			this.cb_ParamType5.Size = new System.Drawing.Size(229, 21);
			this.cb_ParamType5.TabIndex = 8;
			// 
			// tb_ParamValue5
			// 
			this.tb_ParamValue5.Location = new System.Drawing.Point(368, 105);
			this.tb_ParamValue5.Name = "tb_ParamValue5";
			this.tb_ParamValue5.Size = new System.Drawing.Size(229, 20);
			this.tb_ParamValue5.TabIndex = 7;
			this.tb_ParamValue5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBox_OnKey);
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(368, 178);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(100, 23);
			this.label43.TabIndex = 30;
			this.label43.Text = "Odczytaj/Zapisz:";
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(368, 128);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(100, 23);
			this.label44.TabIndex = 29;
			this.label44.Text = "Typ Nastawy:";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(368, 79);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(100, 23);
			this.label45.TabIndex = 28;
			this.label45.Text = "Wartość Nastawy:";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(368, 29);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(121, 23);
			this.label46.TabIndex = 27;
			this.label46.Text = "Index Tablicy Nastaw:";
			// 
			// lv5
			// 
			this.lv5.FullRowSelect = true;
			this.lv5.Location = new System.Drawing.Point(6, 14);
			this.lv5.Margin = new System.Windows.Forms.Padding(6);
			this.lv5.Name = "lv5";
			this.lv5.Size = new System.Drawing.Size(350, 300);
			this.lv5.TabIndex = 0;
			this.lv5.UseCompatibleStateImageBehavior = false;
			this.lv5.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox6.Controls.Add(this.tb_s4);
			this.groupBox6.Controls.Add(this.tb_s2);
			this.groupBox6.Controls.Add(this.tb_paralel);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.tb_s5);
			this.groupBox6.Controls.Add(this.tb_s6);
			this.groupBox6.Controls.Add(this.tb_s3);
			this.groupBox6.Controls.Add(this.tb_s1);
			this.groupBox6.Controls.Add(this.tb_i12);
			this.groupBox6.Controls.Add(this.tb_i11);
			this.groupBox6.Controls.Add(this.tb_i10);
			this.groupBox6.Controls.Add(this.tb_sdir);
			this.groupBox6.Controls.Add(this.tb_binary);
			this.groupBox6.Controls.Add(this.tb_s0);
			this.groupBox6.Controls.Add(this.tb_i2);
			this.groupBox6.Controls.Add(this.tb_i3);
			this.groupBox6.Controls.Add(this.tb_i4);
			this.groupBox6.Controls.Add(this.tb_i1);
			this.groupBox6.Controls.Add(this.tb_o4);
			this.groupBox6.Controls.Add(this.tb_i6);
			this.groupBox6.Controls.Add(this.tb_i0);
			this.groupBox6.Controls.Add(this.tb_o3);
			this.groupBox6.Controls.Add(this.tb_i7);
			this.groupBox6.Controls.Add(this.tb_o2);
			this.groupBox6.Controls.Add(this.tb_i5);
			this.groupBox6.Controls.Add(this.tb_o1);
			this.groupBox6.Controls.Add(this.tb_o0);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.label11);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Location = new System.Drawing.Point(907, 442);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(244, 331);
			this.groupBox6.TabIndex = 15;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Wejścia/Wyjścia";
			// 
			// tb_s4
			// 
			this.tb_s4.Location = new System.Drawing.Point(120, 214);
			this.tb_s4.Name = "tb_s4";
			this.tb_s4.Size = new System.Drawing.Size(100, 20);
			this.tb_s4.TabIndex = 36;
			this.tb_s4.Text = "SPEED OK";
			this.tb_s4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_s2
			// 
			this.tb_s2.Location = new System.Drawing.Point(120, 189);
			this.tb_s2.Name = "tb_s2";
			this.tb_s2.Size = new System.Drawing.Size(100, 20);
			this.tb_s2.TabIndex = 35;
			this.tb_s2.Text = "HOME_OK";
			this.tb_s2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(120, 277);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(96, 23);
			this.label23.TabIndex = 30;
			this.label23.Text = "Wejścia Binarnie:";
			// 
			// tb_s5
			// 
			this.tb_s5.Location = new System.Drawing.Point(9, 240);
			this.tb_s5.Name = "tb_s5";
			this.tb_s5.Size = new System.Drawing.Size(100, 20);
			this.tb_s5.TabIndex = 34;
			this.tb_s5.Text = "MIN. LIM";
			this.tb_s5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_s6
			// 
			this.tb_s6.Location = new System.Drawing.Point(120, 240);
			this.tb_s6.Name = "tb_s6";
			this.tb_s6.Size = new System.Drawing.Size(100, 20);
			this.tb_s6.TabIndex = 33;
			this.tb_s6.Text = "MAX. LIM";
			this.tb_s6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_s3
			// 
			this.tb_s3.Location = new System.Drawing.Point(9, 215);
			this.tb_s3.Name = "tb_s3";
			this.tb_s3.Size = new System.Drawing.Size(100, 20);
			this.tb_s3.TabIndex = 32;
			this.tb_s3.Text = "POS OK";
			this.tb_s3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_s1
			// 
			this.tb_s1.Location = new System.Drawing.Point(10, 189);
			this.tb_s1.Name = "tb_s1";
			this.tb_s1.Size = new System.Drawing.Size(97, 20);
			this.tb_s1.TabIndex = 31;
			this.tb_s1.Text = "ERROR";
			this.tb_s1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_i12
			// 
			this.tb_i12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i12.Location = new System.Drawing.Point(62, 70);
			this.tb_i12.Name = "tb_i12";
			this.tb_i12.ReadOnly = true;
			this.tb_i12.Size = new System.Drawing.Size(25, 20);
			this.tb_i12.TabIndex = 29;
			this.tb_i12.Text = "1.2";
			this.tb_i12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i12.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i11
			// 
			this.tb_i11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i11.Location = new System.Drawing.Point(36, 70);
			this.tb_i11.Name = "tb_i11";
			this.tb_i11.ReadOnly = true;
			this.tb_i11.Size = new System.Drawing.Size(25, 20);
			this.tb_i11.TabIndex = 28;
			this.tb_i11.Text = "1.1";
			this.tb_i11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i11.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_i10
			// 
			this.tb_i10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_i10.Location = new System.Drawing.Point(10, 70);
			this.tb_i10.Name = "tb_i10";
			this.tb_i10.ReadOnly = true;
			this.tb_i10.Size = new System.Drawing.Size(25, 20);
			this.tb_i10.TabIndex = 27;
			this.tb_i10.Text = "1.0";
			this.tb_i10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_i10.Click += new System.EventHandler(this.IoChangeClick);
			// 
			// tb_sdir
			// 
			this.tb_sdir.Location = new System.Drawing.Point(120, 163);
			this.tb_sdir.Name = "tb_sdir";
			this.tb_sdir.Size = new System.Drawing.Size(100, 20);
			this.tb_sdir.TabIndex = 26;
			this.tb_sdir.Text = "DIR";
			this.tb_sdir.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tb_s0
			// 
			this.tb_s0.Location = new System.Drawing.Point(9, 163);
			this.tb_s0.Name = "tb_s0";
			this.tb_s0.Size = new System.Drawing.Size(100, 20);
			this.tb_s0.TabIndex = 25;
			this.tb_s0.Text = "ENABLE";
			this.tb_s0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(113, 101);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(100, 23);
			this.label14.TabIndex = 24;
			this.label14.Text = "Diody LED:";
			// 
			// btnCollapse
			// 
			this.btnCollapse.Location = new System.Drawing.Point(95, 3);
			this.btnCollapse.Name = "btnCollapse";
			this.btnCollapse.Size = new System.Drawing.Size(75, 23);
			this.btnCollapse.TabIndex = 3;
			this.btnCollapse.Text = "Zwiń";
			this.btnCollapse.UseVisualStyleBackColor = true;
			this.btnCollapse.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// btnExpand
			// 
			this.btnExpand.Location = new System.Drawing.Point(176, 3);
			this.btnExpand.Name = "btnExpand";
			this.btnExpand.Size = new System.Drawing.Size(75, 23);
			this.btnExpand.TabIndex = 2;
			this.btnExpand.Text = "Rozwiń";
			this.btnExpand.UseVisualStyleBackColor = true;
			this.btnExpand.Click += new System.EventHandler(this.ButtonOnClick);
			// 
			// chb_panelEN
			// 
			this.chb_panelEN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chb_panelEN.Location = new System.Drawing.Point(1099, 0);
			this.chb_panelEN.Name = "chb_panelEN";
			this.chb_panelEN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chb_panelEN.Size = new System.Drawing.Size(82, 24);
			this.chb_panelEN.TabIndex = 0;
			this.chb_panelEN.Text = "Panel Auto";
			this.chb_panelEN.UseVisualStyleBackColor = true;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.plikToolStripMenuItem,
									this.ustawieniaToolStripMenuItem,
									this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1184, 24);
			this.menuStrip1.TabIndex = 10;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// plikToolStripMenuItem
			// 
			this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.saveToolStripMenuItem,
									this.readConfigurationToolStripMenuItem,
									this.exitToolStripMenuItem});
			this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
			this.plikToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
			this.plikToolStripMenuItem.Text = "Plik";
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.saveToolStripMenuItem.Text = "Save Configuration";
			this.saveToolStripMenuItem.Visible = false;
			// 
			// readConfigurationToolStripMenuItem
			// 
			this.readConfigurationToolStripMenuItem.Name = "readConfigurationToolStripMenuItem";
			this.readConfigurationToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.readConfigurationToolStripMenuItem.Text = "Read Configuration";
			this.readConfigurationToolStripMenuItem.Visible = false;
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			// 
			// ustawieniaToolStripMenuItem
			// 
			this.ustawieniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.konfiguracjaWeWyToolStripMenuItem,
									this.konfiguracjaMODBUSToolStripMenuItem,
									this.obsługaBłędówToolStripMenuItem});
			this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
			this.ustawieniaToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
			this.ustawieniaToolStripMenuItem.Text = "Ustawienia";
			// 
			// konfiguracjaWeWyToolStripMenuItem
			// 
			this.konfiguracjaWeWyToolStripMenuItem.Name = "konfiguracjaWeWyToolStripMenuItem";
			this.konfiguracjaWeWyToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.konfiguracjaWeWyToolStripMenuItem.Text = "Konfiguracja We-Wy";
			this.konfiguracjaWeWyToolStripMenuItem.Click += new System.EventHandler(this.KonfiguracjaWeWyToolStripMenuItemClick);
			// 
			// konfiguracjaMODBUSToolStripMenuItem
			// 
			this.konfiguracjaMODBUSToolStripMenuItem.Name = "konfiguracjaMODBUSToolStripMenuItem";
			this.konfiguracjaMODBUSToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.konfiguracjaMODBUSToolStripMenuItem.Text = "Konfiguracja MODBUS";
			this.konfiguracjaMODBUSToolStripMenuItem.Visible = false;
			// 
			// obsługaBłędówToolStripMenuItem
			// 
			this.obsługaBłędówToolStripMenuItem.Name = "obsługaBłędówToolStripMenuItem";
			this.obsługaBłędówToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.obsługaBłędówToolStripMenuItem.Text = "Obsługa Błędów";
			this.obsługaBłędówToolStripMenuItem.Click += new System.EventHandler(this.ObsługaBłędówToolStripMenuItemClick);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.helpToolStripMenuItem.Text = "Pomoc";
			this.helpToolStripMenuItem.Visible = false;
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(95, 22);
			this.aboutToolStripMenuItem.Text = "Info";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(1184, 822);
			this.Controls.Add(this.chb_panelEN);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.DoubleBuffered = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "SID116 - PC  v105";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.gb_ModbusSetpointPanel.ResumeLayout(false);
			this.gb_ModbusSetpointPanel.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.ControlTypeTabs.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
