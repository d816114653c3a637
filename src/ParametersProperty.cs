/*
 * Holds one drive controller's identity strings, settings and live values as a single object whose
 * System.ComponentModel attributes tell a PropertyGrid how to show and group them, and turns each
 * edited setting into a call on the parent form's mHidCom. Nearly every editable property has a
 * backing field, and its setter compares the new value with the stored one. Only when they differ
 * does it store the value and pass the matching MainForm.UsbRequestNumber to UCMD_W_Request;
 * profile and adc setters also call UCMD_RW_Request. Because most backing fields are public, other
 * code can load values into them directly and no request goes out, while property assignments send
 * one. Modbus setpoints sit in two 80-entry arrays split into five pages of 16, and
 * ActiveMode_Offset, GetSPvalue_FromTab and GetTabPageIdx choose the page from ModeOfController.
 */
using System;

namespace AlneTix
{
    /// <summary>
    /// DefaultProperty names DeviceName as the grid's default entry, yet DeviceName is itself
    /// marked Browsable(false) further down, so the grid does not list it.
    /// </summary>
    [System.ComponentModel.DefaultProperty("DeviceName")]
    public class ParametersProperty 
    {
        #region CTOR

         /// <summary>
        /// Constructor
        /// </summary>
        public ParametersProperty(MainForm parent)
        {
            // The parent is stored without a null check. Every setter that sees a changed value
            // reaches through m_parent.mHidCom, so a null parent only shows up as a
            // NullReferenceException on the first changed assignment, not here in the constructor.
            this.m_parent = parent;
            // 80 entries are five pages of 16, matching ActiveMode_Offset's largest offset of 64
            // plus one full page (64..79). Every entry starts at 0.
            this._modbus_SetpointValue = new int[80];
            // This array has the same 80-entry layout as the value array. Every entry starts as
            // PWM_BEZWZGLEDNIE, the zero member of eSetpointType, until other code fills it.
            this._modbus_SetpointType = new eSetpointType[80];
        }

        #endregion

        #region enum

        //-----------------------------------------------------------------
        //Rozkaz nr.       |  nr.cmd	  |     | uwagi
        //-----------------------------------------------------------------
        // MODE NO ACTIVE            | 0   |     |     TRYB BEZ AKTYWNYCH 
        // MODE OPEN LOOP            | 1   |     |     PWM
        // MODE OPEN LOOP LIM        | 2   |     |     PWM + OGRANICZENIE PRĄDU
        // MODE TORQUE               | 3   |     |     REGULACJA MOMENTU
        // MODE TORQUE LIM           | 4   |     |     REG. MOMENTU + OGRANICZENIE PRĘDKOŚCI
        // MODE SPEED                | 5   |     |     REGULACJA PRĘDKOŚĆI
        // MODE SPEED PROFILE        | 6   |     |     REG. PRĘDKOŚĆI Z GENERATOREM TRAJEKTORII
        // MODE POSITION             | 7   |     |     REGULACJA POZYCJI ZADAJĄC PRĘDKOŚĆ MAKSYMALNĄ
        // MODE POSITION SPEED       | 8   |     |     REGULACJA POZYCJI  Z GENERATOREM TRAJEKTORII
        // MODE TRAJECTORY           | 9   |     |     GENERATOR TRAJEKTORII
        //-----------------------------------------------------------------
        /// <summary>
        /// Tryb pracy regulatora
        /// </summary>
        public enum eControllerMode
        {
            /// <summary>
            /// No member has an explicit number, so the values are the implicit 0..9 in declaration
            /// order and match the table above. Inserting or reordering a member shifts every value
            /// after it. ActiveMode_Offset has no case for MODE_NO_ACTIVE_MODE, so that mode falls
            /// to offset 0.
            /// </summary>
            MODE_NO_ACTIVE_MODE,
            MODE_OPEN_LOOP,
            MODE_OPEN_LOOP_WITH_MAX_CURRENT_LIMIT,
            MODE_TORQUE_CONTROL,
            MODE_TORQUE_CONTROL_WITH_MAX_SPEED_LIMIT,
            MODE_SPEED_CONTROL,
            MODE_SPEED_CONTROL_WITH_PROFILE,
            MODE_POSITION_CONTROL,
            MODE_POSITION_CONTROL_WITH_PROFILE,
            MODE_TRAJECTORY,
        };

        //-----------------------------------------------------------------
        //Status urządzenia             | 0  |     |     INICJALIZACJA
        //Status urządzenia             | 1  |     |     BAZOWANIE
        //Status urządzenia             | 2  |     |     PRACA
        //Status urządzenia             | 3  |     |     ZATRZYMANY
        //Status urządzenia             | 4  |     |     BŁĄD W TRAKCIE PRACY
        //-----------------------------------------------------------------
        /// <summary>
        /// Status urządzenia
        /// </summary>
        public enum eDeviceState
        {
            /// <summary>
            /// The implicit values run from 0 for STATE_INIT to 4 for STATE_FAULT, in the order of
            /// the table above. Any reordering changes the number that (int) casts of these members
            /// produce.
            /// </summary>
            STATE_INIT,
            STATE_HOMEING,
            STATE_CONTROL,
            STATE_STOP ,
            STATE_FAULT,
        }
        //-----------------------------------------------------------------
        //HOME_ON_INIT_POS              |0  |     |     BRAK BAZOWANIA (GLOBALNA DEFINICJA POZYCJI, wszystkie dalsze ruchy są utrzymywane w globalnym systemie współrzędnych)
        //HOME_ON_CURRENT               |1  |     |     BAZOWANIE DO PRZEKROCZENIA PRĄDU
        //HOME_ON_ZERO_SPEED            |2  |     |     BAZOWANIE DO ZATRZYMANIA SILNIKA
        //HOME_ON_MIN                   |3  |     |     BAZOWANIE NA WEJŚCIE MIN_LIM
        //HOME_ON_ENC                   |4  |     |     BAZOWANIE NA ODBIORNIK INDEKSU NA ENKODERZE
        //HOME_ON_CURRENT_AND_ENC       |5  |     |     BAZOWANIE DO PRZEKROCZENIA PRĄDU + ODBIORNIK INDEKSU NA ENKODERZE
        //HOME_ON_ZERO_SPEED_AND_ENC    |6  |     |     BAZOWANIE DO ZATRZYMANIA SILNIKA + ODBIORNIK INDEKSU NA ENKODERZE
        //HOME_ON_MIN_AND_ENC           |7  |     |     BAZOWANIE NA WEJŚCIE MIN_LIM + ODBIORNIK INDEKSU NA ENKODERZE
        //-----------------------------------------------------------------
        /// <summary>
        /// Tryb Bazowania:
        /// </summary>
        public enum eHomingMode
        {
            /// <summary>
            /// bazowanie wył.(zerowanie pozycji)
            /// </summary>
            HOME_ON_INIT_POS,
            /// <summary>
            /// bazowanie do przekroczenia prądu bazowania
            /// </summary>
            HOME_ON_CURRENT,
            /// <summary>
            /// bazowanie do wystąpienia prędkosci = 0
            /// </summary>
            HOME_ON_ZERO_SPEED,

            /// <summary>
            /// bazowanie na wejście MIN_LIM
            /// </summary>
            HOME_ON_MIN,
            /// <summary>
            /// bazowanie na kanał C enkodera
            /// </summary>
            HOME_ON_ENC,
            /// <summary>
            /// bazowanie do przekroczenia prądu bazowania + kanał C enkodera
            /// </summary>
            HOME_ON_CURRENT_AND_ENC,
            /// <summary>
            /// bazowanie do wystąpienia prędkosci = 0 + kanał C enkodera
            /// </summary>
            HOME_ON_ZERO_SPEED_AND_ENC,
            /// <summary>
            /// bazowanie na wejście MIN_LIM + kanał C enkodera
            /// </summary>
            HOME_ON_MIN_AND_ENC,
        };
        //-----------------------------------------------------------------
        //SP_ANALOG_IN                   |0  |     |     W.R. Z WEJŚCIA ANALOGOWEGO AIN
        //SP_INPUTS_PARALEL              |1  |     |     W.R. Z WEJŚĆ CYFROWYCH ~adcvalueGain(SP_MAX~4000) MIX 4bit, kierunek IN0
        //SP_INPUTS_BINARY               |2  |     |     W.R. Z WEJŚĆ CYFROWYCH ~adcvalueGain(SP_MAX~4000) BINARNI, kierunek IN0
        //SP_MODBUS                      |3  |     |     W.R. Z INTERFEJSU MODBUS
        //SP_INTERFACE_ENC               |4  |     |     W.R. (A/B) WEW ODBIORNIK SYGNAŁÓW ENKODERA INKREMENTALNEGO firmy ELGO
        //SP_INTERFACE_JOG_AB            |5  |     |     W.R. LINIA JOG ON AB
        //SP_INTERFACE_STEP_DIR          |6  |     |     W.R. LINIA JOG IN STEP/DIR
        // SP_INTERFACE_ANALOG_AND_PARALLEL |7  |     |     W.R. Z INTERFEJSU AIN+IN PRZEŁĄCZANY TABLICĄ 
        //-----------------------------------------------------------------
        /// <summary>
        /// Typ zadajnika
        /// </summary>
        public enum eSetpointMode
        {
            /// <summary>
            /// W.R. Z WEJŚCIA ANALOGOWEGO AIN
            /// </summary>
            SP_ANALOG_IN,
            /// <summary>
            /// W.R. Z WEJŚĆ CYFROWYCH ~adcvalueGain(SP_MAX~4000) MIX 4bit, kierunek IN0
            /// </summary>
            SP_INPUTS_PARALEL,
            /// <summary>
            /// W.R. Z WEJŚĆ CYFROWYCH ~adcvalueGain(SP_MAX~4000) BINARNI, kierunek IN0
            /// </summary>
            SP_INPUTS_BINARY,
            /// <summary>
            /// W.R. Z INTERFEJSU MODBUS
            /// </summary>
            SP_MODBUS,
            /// <summary>
            /// W.R. (A/B) WEW ODBIORNIK SYGNAŁÓW ENKODERA INKREMENTALNEGO firmy ELGO
            /// </summary>
            SP_INTERFACE_ENC,
            /// <summary>
            /// W.R. LINIA JOG ON AB
            /// </summary>
            SP_INTERFACE_JOG_AB, 
            /// <summary>
            /// W.R. LINIA JOG IN STEP/DIR
            /// </summary>
            SP_INTERFACE_STEP_DIR,
            /// <summary>
            /// W.R. Z INTERFEJSU AIN+IN PRZEŁĄCZANY TABLICĄ 
            /// </summary>
            SP_INTERFACE_ANALOG_AND_PARALLEL
        };
        //-----------------------------------------------------------------
        /// <summary>
        /// Typ zadajnika w trybie Modbus
        /// </summary>
        public enum eSetpointType
        {
            /// <summary>
            /// The nine members take the implicit values 0..8. Absolute and relative forms
            /// alternate in pairs, with POZYCJA_CZEKAJ last at 8. This is the element type of
            /// _modbus_SetpointType, whose entries default to the zero member.
            /// </summary>
            PWM_BEZWZGLEDNIE,
            PWM_WZGLEDNIE,
            PRAD_BEZWZGLEDNIE,
            PRAD_WZGLEDNIE,
            PREDKOSC_BEZWZGLEDNIE,
            PREDKOSC_WZGLEDNIE,
            POZYCJA_BEZWZGLEDNIE,
            POZYCJA_WZGLEDNIE,
            POZYCJA_CZEKAJ,
        };



        #endregion

        private const bool debug = false;

        /// <summary>
        /// These six identity strings are private and start as null. Unlike the settings below,
        /// their properties only store and return the value and send no request to mHidCom.
        /// </summary>
        string _CompanyName;
        string _DeviceName;
        string _UniqueID;
        string _Firmware;
        string _Hardware;
        string _Revision;

        /// <summary>
        /// These enum fields are public, so code that writes them directly changes what the
        /// properties return without any mHidCom call. Going through ModeOfController,
        /// StateOfDevice, ModeOfSetpoint or ModeOfHomeing sends a request whenever the value
        /// changes.
        /// </summary>
        public eControllerMode _ModeOfController;
        public eDeviceState _StateOfDevice;
        public eSetpointMode _ModeOfSetpoint;
        public eHomingMode _ModeOfHomeing;

        /// <summary>
        /// Only _P_Kp has a property (Pos_Kp). _P_Ki and _P_Kd have none in this class, so nothing
        /// here ever sends them; they change only through direct field access.
        /// </summary>
        public float _P_Kp;
        public float _P_Ki;
        public float _P_Kd;

        /// <summary>
        /// Vel_Kp, Vel_Ki and Vel_Kd wrap these three fields one-to-one, and each has its own
        /// request number.
        /// </summary>
        public float _V_Kp;
        public float _V_Ki;
        public float _V_Kd;

        /// <summary>
        /// Curr_Kp, Curr_Ki and Curr_Kd wrap these fields one-to-one. Curr_Kd is hidden from the
        /// grid by Browsable(false) but can still be set from code.
        /// </summary>
        public float _C_Kp;
        public float _C_Ki;
        public float _C_Kd;
      
        /// <summary>
        /// _Kp_FF backs Pos_FF and _Kv_FF backs Vel_FF. There is no feed-forward field for the
        /// current loop.
        /// </summary>
        public float _Kp_FF;
        public float _Kv_FF;

        /// <summary>
        /// The anti-windup limits are 16-bit unsigned, so each ranges 0..65535, in steps, rpm and
        /// mA respectively according to the Description strings of Pos_AWU, Vel_AWU and Curr_AWU.
        /// </summary>
        public ushort _P_AWU;
        public ushort _V_AWU;
        public ushort _C_AWU;

        /// <summary>
        /// The loop frequencies are in Hz according to their descriptions. Each is wrapped by a
        /// property that is Browsable(false), so the grid shows none of them.
        /// </summary>
        public uint _PositionLoopFrequency;
        public uint _VelocityLoopFrequency;
        public uint _CurrentLoopFrequency;
        public uint _TrajectoryLoopFrequency;

        /// <summary>
        /// _MotorGearboxRatio has no property in this class and therefore no request; the other
        /// motor fields here are wrapped below, except the four that follow _MotorPowerSupply_mV.
        /// </summary>
        public ushort _EncoderResolution;
        public ushort _MotorCurrentMax;
        public ushort _MotorVelocityMax;
        public float  _MotorGearboxRatio;
        public ushort _MotorVoltageMax;
        public ushort _MotorSpeedMax_inTorqMode;
        /// <summary>
        /// The supply voltage is held in millivolts in a ushort, so the largest value is 65535 mV.
        /// A 48 V supply is entered as 48000.
        /// </summary>
        public ushort _MotorPowerSupply_mV;
        /// <summary>
        /// _MotorCurrent_mA, _MotorPosition_steps, _MotorSpeed_rpm and _MotorAdcSP_steps have no
        /// property here. Only direct field writes change them, and nothing in this class sends
        /// them anywhere.
        /// </summary>
        public short  _MotorCurrent_mA;
        public int    _MotorPosition_steps;
        public float  _MotorSpeed_rpm; 
        public int    _MotorAdcSP_steps;

        /// <summary>
        /// These three profile limits back pMaximumPosition, pMaximumVelocity and
        /// pMaximumAcceleration, whose setters write the value and then read the same number back.
        /// </summary>
        public float _pProfile_pos_max;
        public float _pProfile_vel_max;
        public float _pProfile_acc_max;

        /// <summary>
        /// This is the velocity-mode counterpart of the position profile above, with the same
        /// write-then-read-back pattern in vMaximumPosition, vMaximumVelocity and
        /// vMaximumAcceleration.
        /// </summary>
        public float _vProfile_pos_max;
        public float _vProfile_vel_max;
        public float _vProfile_acc_max;

        /// <summary>
        /// The four adc values are linked by the formula SP = adcGain * value + adcOffset given in
        /// the property descriptions. For that reason each adc setter also reads back the other
        /// three.
        /// </summary>
        public float _adcGain;
        public float _adcOffset;
        public float _adcMax;
        public float _adcMin;

        /// <summary>
        /// The types carry the sign rules from the descriptions. Homing current and offset are
        /// unsigned, so they cannot go negative; homing speed is signed, and its sign sets the
        /// turning direction.
        /// </summary>
        public ushort _home_current;
        public short _home_speed;
        public uint _home_offset;

        /// <summary>
        /// _motor_polarity has no property and no request in this class.
        /// </summary>
        public bool _motor_polarity;

      
        /// <summary>
        /// Modbus_SP wraps this field. Its description gives the range 0-16, but the setter does
        /// not check it.
        /// </summary>
        public ushort _Modbus_SP;
        public uint _Modbus_Baudrate;
        public ushort _Modbus_Address;
        public ushort _Modbus_Jog_Timeout;
     
        /// <summary>
        /// Both arrays are indexed as page offset plus entry. GetSPvalue_FromTab reads only the
        /// value array and never looks at the matching _modbus_SetpointType entry.
        /// </summary>
        public int[] _modbus_SetpointValue;
        public eSetpointType[] _modbus_SetpointType;

        /// <summary>
        /// _ActTraj_mode has no property here and is changed only through direct field access.
        /// </summary>
        public byte _ActTraj_mode;

        /// <summary>
        /// Each filter field has a property that sends its own request number. The 1-1024 or 1-1000
        /// ranges in the descriptions are not enforced by any setter.
        /// </summary>
        public ushort _CurrentFilterSamples;
        public ushort _MeanCurrentFilterSamples;
        public ushort _SpeedFilterSamples;
        public ushort _AinFilterSamples;
        public ushort _InputsFilter;

        /// <summary>
        /// _Inputs and _Outputs have no property and no request in this class.
        /// </summary>
        public ushort _Inputs;
        public ushort _Outputs;

        /// <summary>
        /// Error and ErrorMask wrap the first two fields and FollowingError the third. All three
        /// are 16-bit unsigned.
        /// </summary>
        public ushort _Error;
        public ushort _ErrorMask;
        public ushort _FollowingError;

        /// <summary>
        /// BreakOffset and BreakDelay wrap these fields; their units are steps and ms according to
        /// their descriptions.
        /// </summary>
        public ushort _BreakOffset;
        public ushort _BreakDelay;

        /// <summary>
        /// ResistorPower and ResistorResistance wrap these fields. Resistance is a float, so
        /// fractional ohms such as 0.47 can be stored.
        /// </summary>
        public ushort _ResistorPower;
        public float  _ResistorResistance;

        /// <summary>
        /// This field is public, so reassigning it redirects every later request to a different
        /// form's mHidCom. Every setter depends on it being non-null.
        /// </summary>
        public MainForm m_parent;

      
        #region getset

        //Informacje o sterowniku
        #region INF
        /// <summary>
        /// Nazwa urządzenia
        /// </summary>
        [System.ComponentModel.Description("Nazwa urządzenia")]
        [System.ComponentModel.Category("xx.Informacja o sterowniku")]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public string DeviceName
        {
            // Returns null until something assigns a name, because the constructor leaves the
            // field unset.
            get { return _DeviceName; }
            // This setter only stores the value; there is no change test and no request.
            // ReadOnly(true) stops grid editing only, so code can still assign it.
            set { _DeviceName = value; }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Producent
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Description("Producent")]
        [System.ComponentModel.Category("xx.Informacja o sterowniku")]
        public string CompanyName
        {
            get { return _CompanyName; }
            // Same as DeviceName: the setter only stores the value and sends nothing to the
            // device.
            set { _CompanyName = value; }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Numer identyfikacyjny
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Description("Numer identyfikacyjny")]
        [System.ComponentModel.Category("xx.Informacja o sterowniku")]
        public string UniqueID
        {
            get { return _UniqueID; }
            // The identifier is kept as a string exactly as assigned, with no format check.
            set { _UniqueID = value; }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Wersja firmware
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Description("Wersja oprogramowania")]
        [System.ComponentModel.Category("xx.Informacja o sterowniku")]
        public string Firmware
        {
            get { return _Firmware; }
            // The setter stores the value with no request, so filling in firmware information
            // never sends anything to mHidCom.
            set { _Firmware = value; }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Wersja hardware
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Description("Wersja urządzenia")]
        [System.ComponentModel.Category("xx.Informacja o sterowniku")]
        public string Hardware
        {
            get { return _Hardware; }
            // Stores the hardware text only and sends no request.
            set { _Hardware = value; }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Ostatnia aktualizacja
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Description("Ostatnia aktualizacja")]
        [System.ComponentModel.Category("xx.Informacja o sterowniku")]
        public string Revision
        {
            get { return _Revision; }
            // Stores the revision text only; like the other five identity properties it is hidden
            // and read-only in the grid.
            set { _Revision = value; }
        }
        #endregion
       
        //Status Sterownika
        #region STATUS 
        /// <summary>
        /// Status urządzenia
        /// </summary>
        [System.ComponentModel.Category("xx.Status Sterownika")]
        [System.ComponentModel.Description("Aktualny Status urządzenia")]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public eDeviceState StateOfDevice
        {
            get { return _StateOfDevice; }
            set
            {
                // Assigning the state already stored sends nothing. For example, setting
                // STATE_CONTROL twice in a row produces exactly one request.
                if (_StateOfDevice != value)
                {
                    // The field is updated before the request call, so anything that reads
                    // StateOfDevice during that call already sees the new state.
                    _StateOfDevice = value;
                    //-------------------------
                    this.m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_DEVICE_STATE);
                }
            }
        }
       //-----------------------------------------------------------------
        /// <summary>
        /// Obecny tryb pracy regulatora
        /// </summary>
       [System.ComponentModel.Category("xx.Status Regulatora")]
       [System.ComponentModel.Browsable(false)]
       [System.ComponentModel.Description("Tryb pracy regulatora")]
       [System.ComponentModel.ReadOnly(true)]
       public eControllerMode ModeOfController
       {
           get { return _ModeOfController; }
           set
           {
               // A real change here also moves the Modbus page that ActiveMode_Offset picks. Going
               // from MODE_SPEED_CONTROL to MODE_POSITION_CONTROL moves the offset from 32 to 48,
               // even though the request number used is USB__SP_SPEED_MODE.
               if (_ModeOfController != value)
               {
                   // The field is stored first, so ActiveMode_Offset and GetTabPageIdx already
                   // report the new page when the request is made.
                   _ModeOfController = value;
                   //-------------------------
                   this.m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_SPEED_MODE);

               }
           }
       }
        //-----------------------------------------------------------------
        /// <summary>
        /// Tryb sterowania silnikiem
        /// </summary>
       [System.ComponentModel.ReadOnly(false)]
       [System.ComponentModel.Description("Sygnał sterujący regulatora")]
       [System.ComponentModel.Category("xx.Zadajnik")]
       [System.ComponentModel.Browsable(false)]
       public eSetpointMode ModeOfSetpoint
       {
           get { return _ModeOfSetpoint; }
           set
           {
               // ReadOnly(false) would allow grid editing, but Browsable(false) keeps the property
               // out of the grid, so only code assignments reach this setter and its
               // USB__SP_REG_TYP request.
               if (_ModeOfSetpoint != value)
               {
                   // Storing before the request means the new setpoint mode is visible to any
                   // reader during the call.
                   _ModeOfSetpoint = value;
                   //-------------------------
                   this.m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_REG_TYP);

               }
           }
       }
        //-----------------------------------------------------------------
        /// <summary>
        /// Tryb bazowania
        /// </summary>
       [System.ComponentModel.Category("01.Ustawienia Bazowania")]
       [System.ComponentModel.Description("Tryb Bazowania:\r\nHOME_ON_INIT_POS - bazowanie wył.(zerowanie pozycji),\r\nHOME_ON_CURRENT - bazowanie do przekroczenia prądu bazowania,\r\nHOME_ON_ZERO_SPEED - bazowanie do wystąpienia prędkosci = 0,\r\nHOME_ON_MIN - bazowanie na wejście MIN_LIM,\r\nHOME_ON_ENC - bazowanie na kanał C enkodera,\r\nHOME_ON_CURRENT_AND_ENC - bazowanie do przekroczenia prądu bazowania + kanał C enkodera,\r\nHOME_ON_ZERO_SPEED_AND_ENC - bazowanie do wystąpienia prędkosci = 0 + kanał C enkodera,\r\nHOME_ON_MIN_AND_ENC - bazowanie na wejście MIN_LIM + kanał C enkodera.")]
       [System.ComponentModel.ReadOnly(false)]
       [System.ComponentModel.DisplayName("Tryb bazowania")]
       public eHomingMode ModeOfHomeing
       {
           get { return _ModeOfHomeing; }
           set
           {
               // Choosing one of the eight eHomingMode members in the grid arrives here as an enum
               // value. Only a different member triggers USB__SP_HOMING_MODE.
               if (_ModeOfHomeing != value)
               {
                   _ModeOfHomeing = value;
                   //-------------------------
                   this.m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_HOMING_MODE);

               }
           }
       }
       //-----------------------------------------------------------------
       // Prąd bazowania 
       [System.ComponentModel.ReadOnly(false)]
       [System.ComponentModel.Category("01.Ustawienia Bazowania")]
       [System.ComponentModel.DisplayName("Prąd bazowania")]
       [System.ComponentModel.Description("Prąd bazowania, tylko wartość dodatnia[mA]")]
       public UInt16 HomeCurrent
       {
           get { return _home_current; }
           set
           {
               // UInt16 already rules out the negative currents the description forbids, but 0 is
               // accepted and sent like any other value, up to 65535 mA.
               if (_home_current != value)
               {
                   _home_current = value;
                   //-------------------------
                   m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_HOMING_MAXCURRENT);
               }
           }
       }
        //-----------------------------------------------------------------
       // Prędkość bazowania 
       [System.ComponentModel.DisplayName("Prędkość bazowania")]
       [System.ComponentModel.Category("01.Ustawienia Bazowania")]
       [System.ComponentModel.ReadOnly(false)]
       [System.ComponentModel.Description("Prędkość bazowania, znak wyznacza kierunek obrotu w trakcie bazowania[rpm]")]
       public Int16 HomeSpeed
       {
           get { return _home_speed; }
           set
           {
               // The sign is part of the value, so switching from 300 to -300 counts as a change
               // and is sent. The range is -32768..32767 rpm.
               if (_home_speed != value)
               {
                   _home_speed = value;
                   //-------------------------
                   m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_HOMING_VELOCITY);

               }
           }
       }
       //-----------------------------------------------------------------
       // Pozycja za bazowaniu 
       [System.ComponentModel.ReadOnly(false)]
       [System.ComponentModel.DisplayName("Pozycja bazowania")]
       [System.ComponentModel.Category("01.Ustawienia Bazowania")]
       [System.ComponentModel.Description("Pozycja po zbazowaniu - silnik wykona przejazd na wskazaną pozycję po zbazowaniu, tylko wartość dodatnia [steps]")]
       public UInt32 HomeOffset
       {
           get { return _home_offset; }
           set
           {
               // UInt32 keeps the offset non-negative, as the description requires. Values up to
               // 4294967295 steps pass through unchecked.
               if (_home_offset != value)
               {
                   _home_offset = value;
                   //-------------------------
                   m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_HOMING_POSITION);

               }
           }
       }
    
        #endregion

      //REGULATOR POZYCJI
        #region REG_POS_PARAM
        //-----------------------------------------------------------------
        /// <summary>
        /// Kp - regulator pozycji
        /// </summary>
        [System.ComponentModel.DisplayName("Regulator pozycji : Wzmocnienie P")]
        [System.ComponentModel.Description("Regulator pozycji : Wzmocnienie członu proporcjonalnego (Kp)")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        public float Pos_Kp
        {
            get { return _P_Kp; }
            set
            {
                // Floats are compared exactly, so 1.0f and 1.0000001f count as different and both
                // are sent. A NaN never equals itself, so assigning NaN sends a request every
                // time.
                if (_P_Kp != value)
                {
                    _P_Kp = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_POS_KP);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Anti-Windup - regulator pozycji
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Regulator pozycji : Ograniczenie członu całkującego (Anti-Windup) [steps]")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        public UInt16 Pos_AWU
        {
            get { return _P_AWU; }
            set
            {
                // The property is hidden from the grid, so this setter and its USB__SP_POS_AWU
                // request run only when code assigns it.
                if (_P_AWU != value)
                {
                    _P_AWU = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_POS_AWU);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Kff - regulator pozycji
        /// </summary>
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Regulator pozycji : Współczynnik Feed-Forward")]
        [System.ComponentModel.Description("Regulator pozycji : Wzmocnienie sprzężenia w przód (Kff - Feed Forward)")]
        public float Pos_FF
        {
            get { return _Kp_FF; }
            set
            {
                // The position feed-forward gain is stored in _Kp_FF and uses the USB__SP_POS_KPFF
                // request number; the same exact float comparison as Pos_Kp applies.
                if (_Kp_FF != value)
                {
                    _Kp_FF = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_POS_KPFF);
                }
            }
        }
        #endregion

        //REGULATOR PRĘDKOŚĆI
        #region REG_SPD_PARAM
        /// <summary>
        /// Kp - regulator prędkości
        /// </summary>
        [System.ComponentModel.Description("Regulator prędkości : Wzmocnienie członu proporcjonalnego (Kp)")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Regulator prędkości : Wzmocnienie P")]
        public float Vel_Kp
        {
            get { return _V_Kp; }
            set
            {
                // Only a changed gain sends USB__SP_VEL_KP. Re-entering the same number in the
                // grid produces no traffic.
                if (_V_Kp != value)
                {
                    _V_Kp = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_VEL_KP);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Ki - regulator prędkości
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Description("Regulator prędkości : Wzmocnienie członu całkującego (Ki)")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.DisplayName("Regulator prędkości : Wzmocnienie I")]
        public float Vel_Ki
        {
            get { return _V_Ki; }
            set
            {
                // Vel_Ki is one of the few integral gains shown in the grid. The position integral
                // gain has no property at all.
                if (_V_Ki != value)
                {
                    _V_Ki = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_VEL_KI);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Kd - regulator prędkości
        /// </summary>
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.Description("Regulator prędkości : Wzmocnienie członu różniczkującego (Kd)")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(false)]
        public float Vel_Kd
        {
            get { return _V_Kd; }
            set
            {
                // Vel_Kd is hidden by Browsable(false) but still sends USB__SP_VEL_KD when code
                // changes it.
                if (_V_Kd != value)
                {
                    _V_Kd = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_VEL_KD);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Anti-Windup - regulator prędkości
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Regulator prędkości : Ograniczenie członu całkującego (Anti-Windup) [rpm]")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.ReadOnly(false)]
        public UInt16 Vel_AWU
        {
            get { return _V_AWU; }
            set
            {
                // The limit is in rpm according to the description and is capped by the ushort
                // type at 65535.
                if (_V_AWU != value)
                {
                    _V_AWU = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_VEL_AWU);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Kff - regulator prędkości
        /// </summary>
        [System.ComponentModel.DisplayName("Regulator prędkości : Współczynnik Feed-Forward")]
        [System.ComponentModel.Description("Regulator prędkości : Wzmocnienie sprzężenia w przód (Kff - Feed Forward)")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        public float Vel_FF
        {
            get { return _Kv_FF; }
            set
            {
                // Writes _Kv_FF and sends USB__SP_VEL_KVFF. Its position counterpart is Pos_FF.
                if (_Kv_FF != value)
                {
                    _Kv_FF = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_VEL_KVFF);
                }
            }
        }
        #endregion
    
        //REGULATOR PRĄDU - MOMENTU
        #region REG_CUR_PARAM
        /// <summary>
        /// Kp - regulator prądu
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Regulator prądu : Wzmocnienie P")]
        [System.ComponentModel.Description("Regulator prądu/momentu : Wzmocnienie członu proporcjonalnego (Kp)")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        public float Curr_Kp
        {
            get { return _C_Kp; }
            set
            {
                // The current-loop proportional gain follows the same store-then-request order as
                // the other gains, with USB__SP_CURR_KP.
                if (_C_Kp != value)
                {
                    _C_Kp = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_CURR_KP);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Ki - regulator prądu
        /// </summary>
        [System.ComponentModel.DisplayName("Regulator prądu : Wzmocnienie I")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.Description("Regulator prądu/momentu : Wzmocnienie członu całkującego (Ki))")]
        [System.ComponentModel.ReadOnly(false)]
        public float Curr_Ki
        {
            get { return _C_Ki; }
            set
            {
                // Only a value different from _C_Ki sends USB__SP_CURR_KI.
                if (_C_Ki != value)
                {
                    _C_Ki = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_CURR_KI);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Kd - regulator prądu
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Regulator prądu/momentu : Wzmocnienie członu różniczkującego (Kd)")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.ReadOnly(false)]
        public float Curr_Kd
        {
            get { return _C_Kd; }
            set
            {
                // Hidden from the grid, so this derivative gain is set only from code.
                if (_C_Kd != value)
                {
                    _C_Kd = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_CURR_KD);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Anti-Windup - regulator prądu
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Regulator prądu/momentu : Ograniczenie członu całkującego (Anti-Windup) [mA]")]
        [System.ComponentModel.Category("02.Parametry Regulatora")]
        [System.ComponentModel.ReadOnly(false)]
        public UInt16 Curr_AWU
        {
            get { return _C_AWU; }
            set
            {
                // The limit is in mA according to the description, and the unsigned type keeps it
                // in 0..65535.
                if (_C_AWU != value)
                {
                    _C_AWU = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_CURR_AWU);
                }
            }
        }
        #endregion

        //FREQUENCY
        #region FREQUENCY
        //-----------------------------------------------------------------
        /// <summary>
        /// Częstotliwość pętli: Pozycji
        /// </summary>
        [System.ComponentModel.Description("Częstotliwość pętli regulatora pozycji [Hz]")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("xx.Częstotliwość Regulacji")]
        public UInt32 PositionLoopFrequency
        {
            get { return _PositionLoopFrequency; }
            set
            {
                // All four loop frequencies are hidden from the grid, so these setters run only
                // when code assigns them. Each sends its own request number.
                if (_PositionLoopFrequency != value)
                {
                    _PositionLoopFrequency = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_POSITION_LOOP_FREQUENCY);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Częstotliwość pętli: Prędkości
        /// </summary>
        [System.ComponentModel.Description("Częstotliwość pętli regulatora prędkości / pomiaru prędkości [Hz]")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("xx.Częstotliwość Regulacji")]
        public UInt32 VelocityLoopFrequency
        {
            get { return _VelocityLoopFrequency; }
            set
            {
                // The description ties this frequency to both the velocity loop and velocity
                // measurement; here it is just stored and sent.
                if (_VelocityLoopFrequency != value)
                {
                    _VelocityLoopFrequency = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_VELOCITY_LOOP_FREQUENCY);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Częstotliwość pętli: Momentu
        /// </summary>
        [System.ComponentModel.Description("Częstotliwość pętli regulatora momentu/prądu[Hz]")]
        [System.ComponentModel.Category("xx.Częstotliwość Regulacji")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(false)]
        public UInt32 CurrentLoopFrequency
        {
            get { return _CurrentLoopFrequency; }
            set
            {
                // Sends USB__SP_CURRENT_LOOP_FREQUENCY only when the Hz value differs from the
                // stored one.
                if (_CurrentLoopFrequency != value)
                {
                    _CurrentLoopFrequency = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_CURRENT_LOOP_FREQUENCY);
                }
            }
        }
        /// <summary>
        /// Częstotliwość pętli: trajektorii
        /// </summary>
        [System.ComponentModel.Category("xx.Częstotliwość Regulacji")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Częstotliwość pracy generatora trajektorii/profilu prędkości [Hz]")]
        [System.ComponentModel.ReadOnly(false)]
        public UInt32 TrajectoryLoopFrequency
        {
            get { return _TrajectoryLoopFrequency; }
            set
            {
                // Stored and sent as an unsigned Hz value, with no lower bound beyond 0.
                if (_TrajectoryLoopFrequency != value)
                {
                    _TrajectoryLoopFrequency = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_TRAJECTORY_LOOP_FREQUENCY);
                }
            }
        }
        #endregion

        //PARAMETRY SILNIKA
        #region MOTOR PARAMETERS  
        //-----------------------------------------------------------------
        /// <summary>
        /// Rozdzielczość enkodera
        /// </summary>
        [System.ComponentModel.Description("Rozdzielczość enkodera (bez uwzględnienia kwadratury) [steps]")]
        [System.ComponentModel.DisplayName("Rozdzielczość enkodera")]
        [System.ComponentModel.Category("03.Paramtery Silnika")]
        [System.ComponentModel.ReadOnly(false)]
        public UInt16 EncoderResolution
        {
            get { return _EncoderResolution; }
            set
            {
                // The resolution is entered before any quadrature multiplication, according to the
                // description; a 500-line encoder is entered as 500, and this class applies no ×4
                // factor.
                if (_EncoderResolution != value)
                {
                    _EncoderResolution = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_ENCODER_RESOLUTION);
                }
            }
        }
        //-----------------------------------------------------------------
        // Prąd znamionowy silnika
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Prąd znamionowy silnika")]
        [System.ComponentModel.Description("Prąd znamionowy silnika [mA]")]
        [System.ComponentModel.Category("03.Paramtery Silnika")]
        public UInt16 MotorCurrentMax
        {
            get { return _MotorCurrentMax; }
            set
            {
                // The value is in mA, so a 2.5 A rated motor is entered as 2500. The ushort type
                // limits it to 65535 mA.
                if (_MotorCurrentMax != value)
                {
                    _MotorCurrentMax = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MOTOR_CURRENT_MAX);
                }
            }
        }
        //-----------------------------------------------------------------
        // Prędkość znamionowa silnika
        [System.ComponentModel.Description("Prędkość znamionowa silnika [rpm]")]
        [System.ComponentModel.DisplayName("Prędkość znamionowa silnika")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("03.Paramtery Silnika")]
        public UInt16 MotorVelocityMax
        {
            get { return _MotorVelocityMax; }
            set
            {
                // The rated speed is in rpm and capped at 65535 by the type.
                if (_MotorVelocityMax != value)
                {
                    _MotorVelocityMax = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MOTOR_VELOCITY_MAX);
                }
            }
        }
        //-----------------------------------------------------------------
        // Napięcie znamionowe silnika
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Description("Napięcie znamionowe silnika (ograniczenie napięcia maksymalnego silnika) [mV]")]
        [System.ComponentModel.Category("03.Paramtery Silnika")]
        [System.ComponentModel.DisplayName("Napięcie znamionowe silnika")]
        public UInt16 MotorVoltageLimit
        {
            // The property is named MotorVoltageLimit, but it reads and writes _MotorVoltageMax
            // and sends USB__SP_MOTOR_VOLTAGE_MAX.
            get { return _MotorVoltageMax; }
            set
            {
                // The value is in millivolts, so a 24 V limit is 24000; anything above 65535 mV
                // cannot be represented.
                if (_MotorVoltageMax != value)
                {
                    _MotorVoltageMax = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MOTOR_VOLTAGE_MAX);
                }
            }
        }
        //-----------------------------------------------------------------
        // Napięcie znamionowe zasilania układu
        [System.ComponentModel.DisplayName("Napięcie źródła zasilania")]
        [System.ComponentModel.Category("03.Paramtery Silnika")]
        [System.ComponentModel.Description("Napięcie zasilania sterownika. Napięcie znamionowe zasilacza lub akumulatora zasilającego sterownik w stanie naładowanym (wartość maksymalna)[mV]")]
        [System.ComponentModel.ReadOnly(false)]
        public UInt16 MotorPowerSupply_mV
        {
            get { return _MotorPowerSupply_mV; }
            set
            {
                // The value is in millivolts, and the description calls it the charged or rated
                // maximum of the supply. Sends USB__SP_POWER_SUPPLY on change.
                if (_MotorPowerSupply_mV != value)
                {
                    _MotorPowerSupply_mV = value;
                    //--------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_POWER_SUPPLY);
                }
            }
        }
        //-----------------------------------------------------------------
        // Ograniczenie prędkości w trybie TORQUE with limit
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("03.Paramtery Silnika")]
        [System.ComponentModel.Description("Ograniczenie prędkości silnika w trybie regulacji momentu z ograniczeniem")]
        [System.ComponentModel.Browsable(false)]
        public UInt16 MotorSpeedMax_inTorqMode
        {
            get { return _MotorSpeedMax_inTorqMode; }
            set
            {
                // This setting is hidden from the grid; the description ties it to the
                // torque-control-with-limit mode.
                if (_MotorSpeedMax_inTorqMode != value)
                {
                    _MotorSpeedMax_inTorqMode = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MOTOR_SPEED_MAX_TORQMODE);
                }
            }
        }

        #endregion

        //GENERATOR TRAJEKTORII POZYCJI
        #region TR_POS
        //-----------------------------------------------------------------
        /// <summary>
        /// Pozycja maksymalna
        /// </summary>
        [System.ComponentModel.Category("04.Profil Prędkości w trybie reg. Pozycji")]
        [System.ComponentModel.Description("Ograniczenie pozycji generatora[steps]")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public float pMaximumPosition
        {
            get { return _pProfile_pos_max; }
            set
            {
                // The profile position limit is hidden from the grid, so only code assignments
                // reach this write-and-read-back pair.
                if (_pProfile_pos_max != value)
                {
                    _pProfile_pos_max = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_P_POSITION);
                    // Read back, so both text boxes of the pair show what the drive holds. The
                    // other profile setters below do the same.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_P_POSITION);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        ///  Prędkość maksymalna
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("04.Profil Prędkości w trybie reg. Pozycji")]
        [System.ComponentModel.DisplayName("Prędkość maks.")]
        [System.ComponentModel.Description("Maksymalna prędkość[rpm]")]
        public float pMaximumVelocity
        {
            get { return _pProfile_vel_max; }
            set
            {
                if (_pProfile_vel_max != value)
                {
                    _pProfile_vel_max = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_P_VELOCITY);
                    // The read-back request comes after the write request with the same number, in
                    // the same order as the other five profile setters.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_P_VELOCITY);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Przyspieszenie
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Przyspieszenie")]
        [System.ComponentModel.Category("04.Profil Prędkości w trybie reg. Pozycji")]
        [System.ComponentModel.Description("Przyspieszenie[rev/s^2]")]
        public float pMaximumAcceleration
        {
            get { return _pProfile_acc_max; }
            set
            {
                if (_pProfile_acc_max != value)
                {
                    _pProfile_acc_max = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_P_ACCELERATION);
                    // The acceleration is in rev/s^2 according to the description and follows the
                    // same write-then-read-back sequence for USB__SP_P_ACCELERATION.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_P_ACCELERATION);
                }
            }
        }        
        #endregion

        //GENERATOR TRAJEKTORII PRĘDKOŚCI
        #region TR_VEL
        //-----------------------------------------------------------------
        /// <summary>
        /// Pozycja maksymalna
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Ograniczenie pozycji generatora[steps]")]
        [System.ComponentModel.Category("05.Profil Prędkości w trybie reg. Prędkości")]
        public float vMaximumPosition
        {
            get { return _vProfile_pos_max; }
            set
            {
                // The velocity-mode position limit is hidden from the grid like its position-mode
                // twin, and it uses USB__SP_V_POSITION for both calls.
                if (_vProfile_pos_max != value)
                {
                    _vProfile_pos_max = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_V_POSITION);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_V_POSITION);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Prędkość maksymalna
        /// </summary>
        [System.ComponentModel.DisplayName("Prędkość maks.")]
        [System.ComponentModel.Category("05.Profil Prędkości w trybie reg. Prędkości")]
        [System.ComponentModel.Description("Maksymalna prędkość[rpm]")]
        [System.ComponentModel.ReadOnly(false)]
        public float vMaximumVelocity
        {
            get { return _vProfile_vel_max; }
            set
            {
                if (_vProfile_vel_max != value)
                {
                    _vProfile_vel_max = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_V_VELOCITY);
                    // The write and read-back of USB__SP_V_VELOCITY happen only when the rpm value
                    // actually changed.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_V_VELOCITY);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Przyspieszenie
        /// </summary>
        [System.ComponentModel.Description("Przyspieszenie[rev/s^2]")]
        [System.ComponentModel.DisplayName("Przyspieszenie")]
        [System.ComponentModel.Category("05.Profil Prędkości w trybie reg. Prędkości")]
        [System.ComponentModel.ReadOnly(false)]
        public float vMaximumAcceleration
        {
            get { return _vProfile_acc_max; }
            set
            {
                if (_vProfile_acc_max != value)
                {
                    _vProfile_acc_max = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_V_ACCELERATION);
                    // Same pair for USB__SP_V_ACCELERATION. No other profile number is read back
                    // here, unlike the adc setters.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_V_ACCELERATION);
                }
            }
        }

        #endregion
        
        //PRZEKŁADNIA ZADAJNIKA
        #region ADC_SP
        /// <summary>
        /// Przekładnia zadajnika
        /// </summary>
        [System.ComponentModel.Category("xx.Przekładnia kanału analogowego oraz interfejsu zewnętrznego")]
        [System.ComponentModel.Description("Wzmocnienie kanału : SP = adcGain * value + adcOffset, gdzie value to wartość sygnału wejściowego np. napięcia AIN, interfejsu krok/kierunek")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public float adcGain
        {
            get { return _adcGain; }
            set
            {
                if (_adcGain != value)
                {
                    _adcGain = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_GAIN);
                    // After writing the gain, the other three values are read back rather than the
                    // gain itself. By the description formula they depend on each other: with gain
                    // 0.5 and offset 100, min is 100 and max is 0.5*10000+100 = 5100, so changing
                    // one value can shift the others.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_OFFSET); 
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MIN);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MAX);
                }
            }
        }
        /// <summary>
        /// Przesunięcie zadajnika
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("xx.Przekładnia kanału analogowego oraz interfejsu zewnętrznego")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Description("Offset kanału : SP = adcGain * value + adcOffset, gdzie value to wartość sygnału wejściowego np. napięcia AIN, interfejsu krok/kierunek")]
        public float adcOffset
        {
            get { return _adcOffset; }
            set
            {
                if (_adcOffset != value)
                {
                    _adcOffset = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_OFFSET);
                    // Mirror of adcGain: the offset is written, then gain, min and max are read
                    // back, in that order.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_GAIN);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MIN);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MAX);
                }
            }
        }
        /// <summary>
        /// Minimum przekładni zadajnika
        /// </summary>
        [System.ComponentModel.Category("xx.Przekładnia kanału analogowego oraz interfejsu zewnętrznego")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Wartość kanału dla wejścia równego 0 : SP = adcGain * value + adcOffset, gdzie value to wartość sygnału wejściowego np. napięcia AIN, interfejsu krok/kierunek")]
        [System.ComponentModel.ReadOnly(false)]
        public float adcMin
        {
            get { return _adcMin; }
            set
            {
                if (_adcMin != value)
                {
                    _adcMin = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MIN);
                    // adcMin is the channel value at input 0, which in the formula equals
                    // adcOffset; the write is followed by read-backs of gain, offset and max.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_GAIN);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_OFFSET);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MAX);
                }
            }
        }
        /// <summary>
        /// Maksimum przekładni zadajnika
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Description("Wartość kanału dla wejścia równego 10 000 : SP = adcGain * value + adcOffset, gdzie value to wartość sygnału wejściowego np. napięcia AIN, interfejsu krok/kierunek")]
        [System.ComponentModel.Category("xx.Przekładnia kanału analogowego oraz interfejsu zewnętrznego")]
        public float adcMax
        {
            get { return _adcMax; }
            set
            {
                if (_adcMax != value)
                {
                    _adcMax = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MAX);
                    // adcMax is the channel value at input 10000. Raising it from 5100 to 10100
                    // with offset 100 implies a gain of 1.0, which is why gain, offset and min are
                    // read back after the write.
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_GAIN);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_OFFSET);
                    m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ADC_MIN);
                }
            }
        }
        #endregion
   
        //MODBUS
        #region MODBUS
        /// <summary>
        /// Modbus Index zadajnika w trybie modbus
        /// </summary>
        [System.ComponentModel.Category("06.Protokół Modbus")]
        [System.ComponentModel.Description("Indeks nastawy Modbus 0-16")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(false)]
        public UInt16 Modbus_SP
        {
            get { return _Modbus_SP; }
            set
            {
                // Hidden from the grid. The 0-16 range in the description is not checked, so any
                // ushort is sent with USB__SP_MODBUS_INDEX.
                if (_Modbus_SP != value)
                {
                    _Modbus_SP = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MODBUS_INDEX);
                }
            }
        }
        /// <summary>
        /// Modbus ustawienia transmisji Baudrate
        /// </summary>
        [System.ComponentModel.Description("Baudrate transmisji [bps]")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Baudrate")]
        [System.ComponentModel.Category("06.Protokół Modbus")]
        public UInt32 Modbus_Baudrate
        {
            get { return _Modbus_Baudrate; }
            set
            {
                // Any unsigned value is accepted, not only standard rates such as 9600 or 115200,
                // and a change sends USB__SP_MODBUS_BAUDRATE.
                if (_Modbus_Baudrate != value)
                {
                    _Modbus_Baudrate = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MODBUS_BAUDRATE);

                }
            }
        }
        /// <summary>
        /// Modbus ustawienia transmisji Adres
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("06.Protokół Modbus")]
        [System.ComponentModel.DisplayName("Adres urządzenia")]
        [System.ComponentModel.Description("Adres urządzenia w magistrali [1-255]")]
        public UInt16 Modbus_Address
        {
            get { return _Modbus_Address; }
            set
            {
                // The description gives 1-255, but the ushort setter also accepts 0 or 300 and
                // sends them unchanged.
                if (_Modbus_Address != value)
                {
                    _Modbus_Address = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MODBUS_ADDRESS);

                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Minimalny czas realizacji komendy JOG otrzymanej przez Modbus
        /// </summary>
        [System.ComponentModel.DisplayName("Minimalny czas komendy JOG")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("06.Protokół Modbus")]
        [System.ComponentModel.Description("Czas podtrzymania aktywności komendy JOG przez Modbus. Komenda będzie aktywna przez czas określony w x * 10ms.")]
        public UInt16 Modbus_Jog_Timeout
        {
            get { return _Modbus_Jog_Timeout; }
            set
            {
                // Units are 10 ms, so 50 means 500 ms and the largest value, 65535, means 655.35
                // s.
                if (_Modbus_Jog_Timeout != value)
                {
                    _Modbus_Jog_Timeout = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_JOG_TIMEOUT);

                }
            }
        }
        #endregion

        //FILTRY
        #region FILTERS
        /// <summary>
        /// Filtr prądu
        /// </summary>
        [System.ComponentModel.Category("07.Filtry")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Filtr prądu silnika (regulator prądu) wprowadź ilość próbek filtra uśredniającego 1-1024")]
        [System.ComponentModel.ReadOnly(false)]
        public UInt16 CurrentFilterSamples
        {
            get { return _CurrentFilterSamples; }
            set
            {
                // Hidden from the grid. The 1-1024 range from the description is not checked, so 0
                // is stored and sent like any other value.
                if (_CurrentFilterSamples != value)
                {
                    _CurrentFilterSamples = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_CURRENT_SAMPLES);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Filtr uśrednionego prądu
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("07.Filtry")]
        [System.ComponentModel.DisplayName("Filtr prądu")]
        [System.ComponentModel.Description("Filtr uśrednionego prądu silnika (tryb bazowania, prąd wyświetlany), wprowadź ilość próbek filtra uśredniającego 1-1024")]
        public UInt16 MeanCurrentFilterSamples
        {
            get { return _MeanCurrentFilterSamples; }
            set
            {
                // This is the filter shown in the grid as "Filtr prądu", while
                // CurrentFilterSamples stays hidden; each sends its own request number.
                if (_MeanCurrentFilterSamples != value)
                {
                    _MeanCurrentFilterSamples = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_MEAN_CURRENT_SAMPLES);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Filtr prędkości
        /// </summary>
        [System.ComponentModel.Description("Filtr prędkości silnika (regulator silnika), wprowadź ilość próbek filtra uśredniającego 1-1024")]
        [System.ComponentModel.Category("07.Filtry")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public UInt16 SpeedFilterSamples
        {
            get { return _SpeedFilterSamples; }
            set
            {
                // Hidden from the grid, so only code assignments reach this setter and its
                // USB__SP_SPEED_SAMPLES request.
                if (_SpeedFilterSamples != value)
                {
                    _SpeedFilterSamples = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_SPEED_SAMPLES);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Filtr wejścia analogowego
        /// </summary>
        [System.ComponentModel.Description("Filtr wejścia analogowego AIN, wprowadź ilość próbek filtra uśredniającego 1-1024")]
        [System.ComponentModel.Category("07.Filtry")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Filtr wejścia analogowego")]
        public UInt16 AinFilterSamples
        {
            get { return _AinFilterSamples; }
            set
            {
                // The number of samples for the analog input filter, visible in the grid; values
                // outside 1-1024 are not rejected.
                if (_AinFilterSamples != value)
                {
                    _AinFilterSamples = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_AIN_SAMPLES);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Filtr wejść cyfrowych
        /// </summary>
        [System.ComponentModel.Category("07.Filtry")]
        [System.ComponentModel.DisplayName("Filtr wejść cyfrowych")]
        [System.ComponentModel.Description("Filtr sygnałów cyfrowych, liczba 1-1000 odpowiada minimalnemu czasowi trwania impulsu w ms")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public UInt16 InputsFilter
        {
            get { return _InputsFilter; }
            set
            {
                // Per the description, the value is a minimum pulse length in ms from 1 to 1000;
                // the setter sends whatever ushort it is given.
                if (_InputsFilter != value)
                {
                    _InputsFilter = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_INPUTS_FILTER);
                }
            }
        }
        #endregion
        
        //FAULT
        #region FAULT
        //-----------------------------------------------------------------
        /// <summary>
        /// Rejestr statusowy błędu
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Rejestr statusowy błędu.")]
        [System.ComponentModel.Category("08.Obługa Błędów")]
        public UInt16 Error
        {
            get { return _Error; }
            set
            {
                // Assigning a value equal to the stored register sends nothing, so writing 0 when
                // _Error is already 0 makes no request.
                if (_Error != value)
                {
                    _Error = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_ERROR);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Rejestr maskowania błędów
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Description("Maskowanie błędów.")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("08.Obługa Błędów")]
        public UInt16 ErrorMask
        {
            get { return _ErrorMask; }
            set
            {
                // Sixteen bits of mask, stored and sent as one ushort with USB__SP_ERROR_MASK.
                if (_ErrorMask != value)
                {
                    _ErrorMask = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_ERROR_MASK);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Treshold błędu śledzenia
        /// </summary>
        [System.ComponentModel.Description("Błąd śledzenia, próg wyzwolenia błędu śledzenia [step].")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Dopuszczalny błąd śledzenia")]
        [System.ComponentModel.Category("08.Obługa Błędów")]
        public UInt16 FollowingError
        {
            get { return _FollowingError; }
            set
            {
                // The following-error threshold is in steps and sent with USB__SP_FAULT_FOLLOWING
                // on change.
                if (_FollowingError != value)
                {
                    _FollowingError = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_FAULT_FOLLOWING);
                }
            }
        }
        #endregion
        
        //BREAK
        #region BREAK
        //-----------------------------------------------------------------
        /// <summary>
        /// Opóźnienie załaczenia hamulca postojowego
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Category("09.Ustawienia Hamulca")]
        [System.ComponentModel.Description("Czas opóżnienia pomiędzy dojazdem silnika na pozycję a załączeniem hamulca [ms].")]
        [System.ComponentModel.DisplayName("Opóźnienie załączenia")]
        public UInt16 BreakDelay
        {
            get { return _BreakDelay; }
            set
            {
                // The delay is in ms according to the description and is sent with
                // USB__SP_BREAK_DELAY only when it changes.
                if (_BreakDelay != value)
                {
                    _BreakDelay = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_BREAK_DELAY);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Tolerancja pozycji hamulca postojowego
        /// </summary>
        [System.ComponentModel.Category("09.Ustawienia Hamulca")]
        [System.ComponentModel.DisplayName("Tolerancja pozycji")]
        [System.ComponentModel.Description("Tolerancja pozycji, próg załączenia hamulca [step].")]
        [System.ComponentModel.ReadOnly(false)]
        public UInt16 BreakOffset
        {
            get { return _BreakOffset; }
            set
            {
                // The position tolerance is in steps; a change sends USB__SP_BREAK_OFFSET.
                if (_BreakOffset != value)
                {
                    _BreakOffset = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_BREAK_OFFSET);
                }
            }
        }
        #endregion
        
        //RESISTOR
        #region RESISTOR
        //-----------------------------------------------------------------
        /// <summary>
        /// Rezystancja rezystora hamującego
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Rezystancja Rezystora")]
        [System.ComponentModel.Category("10.Rezystor Hamujacy")]
        [System.ComponentModel.Description("Rezystancja rezystora 0.47R - 10R[Ohm].")]
        public float ResistorResistance
        {
            get { return _ResistorResistance; }
            set
            {
                // The 0.47-10 Ohm range in the description is not enforced, and the float
                // comparison is exact, so 0.47 and 0.470001 are different values.
                if (_ResistorResistance != value)
                {
                    _ResistorResistance = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_BRAKERESISTOR_RESISTANCE);
                }
            }
        }
        //-----------------------------------------------------------------
        /// <summary>
        /// Moc znamionowa rezystora hamującego
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.DisplayName("Moc znamionowa rezystora")]
        [System.ComponentModel.Category("10.Rezystor Hamujacy")]
        [System.ComponentModel.Description("Moc rozpraszania rezystora [W].")]
        public UInt16 ResistorPower
        {
            get { return _ResistorPower; }
            set
            {
                // The rated power is in watts as a ushort, sent with USB__SP_BRAKERESISTOR_POWER
                // on change.
                if (_ResistorPower != value)
                {
                    _ResistorPower = value;
                    //-------------------------
                    m_parent.mHidCom.UCMD_W_Request((int)MainForm.UsbRequestNumber.USB__SP_BRAKERESISTOR_POWER);
                }
            }
        }
        #endregion
 
        #endregion

        //METODY
        #region METHODS
        //-----------------------------------------------------------------
        /// <summary>
        /// Adres tablicy modbus uzależniony od trybu pracy
        /// </summary>
        public ushort ActiveMode_Offset()
        {
            // Starts at 0, so any mode without a case below, MODE_NO_ACTIVE_MODE included, uses
            // page 0 together with the open-loop modes.
            ushort offset = 0;

         /*MODE_NO_ACTIVE_MODE,     | 0   |     |     TRYB BEZ AKTYWNYCH 
           MODE_OPEN_LOOP,          | 1   |     |     PWM
           MODE_OPEN_LOOP_WITH_MAX_CURRENT_LIMIT, | 2   |     |     PWM + OGRANICZENIE PRĄDU
           MODE_TORQUE_CONTROL,     | 3   |     |     REGULACJA MOMENTU
           MODE_TORQUE_CONTROL_WITH_MAX_SPEED_LIMIT, | 4   |     |     REG. MOMENTU + OGRANICZENIE PRĘDKOŚCI
           MODE_SPEED_CONTROL,      | 5   |     |     REGULACJA PRĘDKOŚĆI
           MODE_SPEED_CONTROL_WITH_PROFILE, | 6   |     |     REG. PRĘDKOŚĆI Z GENERATOREM TRAJEKTORII
           MODE_POSITION_CONTROL,   | 7   |     |     REGULACJA POZYCJI ZADAJĄC PRĘDKOŚĆ MAKSYMALNĄ
        
           MODE_POSITION_CONTROL_WITH_PROFILE,| 8   |     |     REGULACJA POZYCJI  Z GENERATOREM TRAJEKTORII
           MODE_TRAJECTORY          | 9   |     |     GENERATOR TRAJEKTORII */
    
            switch (this.ModeOfController)
            {
                // Each pair of related modes shares one 16-entry page; the limited and plain
                // variants read the same setpoints.
                case eControllerMode.MODE_OPEN_LOOP:
                case eControllerMode.MODE_OPEN_LOOP_WITH_MAX_CURRENT_LIMIT:
                    // Written as 0 * 16 to match the other cases. Page 0 covers entries 0..15.
                    offset = 0 * 16;
                break;
                case eControllerMode.MODE_TORQUE_CONTROL:
                case eControllerMode.MODE_TORQUE_CONTROL_WITH_MAX_SPEED_LIMIT:
                    // Torque modes use entries 16..31.
                    offset = 1 * 16;
                break;
                case eControllerMode.MODE_SPEED_CONTROL:
                case eControllerMode.MODE_SPEED_CONTROL_WITH_PROFILE:
                    // Speed modes use entries 32..47.
                    offset = 2 * 16;
                break;
                case eControllerMode.MODE_POSITION_CONTROL:
                case eControllerMode.MODE_POSITION_CONTROL_WITH_PROFILE:
                    // Position modes use entries 48..63.
                    offset = 3 * 16;
                break;
                case eControllerMode.MODE_TRAJECTORY:
                    // 4 * 16 = 64, the last page, entries 64..79, which is why the arrays hold 80.
                    offset = 4*16;
                break;
            }

            // The result is always one of 0, 16, 32, 48 or 64.
            return offset;
        }
        /// <summary>
        /// Odczyt zadajnika dla trybu modbus i aktywnej strony / indeksu tablicy w trybie modbus
        /// </summary>
        public int GetSPvalue_FromTab(UInt16 idx)
        {
            // idx is 1-based. In MODE_SPEED_CONTROL with idx 3 the index is 32 + 2 = 34. idx 0
            // gives offset - 1: on page 0 that is -1 and throws IndexOutOfRangeException, and on
            // other pages it reads the previous page's last entry. idx above 16 runs into the next
            // page, and on page 4 idx 17 reaches 80 and throws.
            return this._modbus_SetpointValue[ActiveMode_Offset() + (idx - 1)];
        }
        /// <summary>
        /// Odczytuje indeks strony tablicy modbus wystawiającej nastawy dla bierzącego trybu pracy regulatora
        /// </summary>
        public ushort GetTabPageIdx()
        {
            // Divides the offset by 16, giving a page from 0 to 4. MODE_POSITION_CONTROL yields 48
            // / 16 = 3, and MODE_NO_ACTIVE_MODE yields 0.
            return (ushort)(this.ActiveMode_Offset() / 16);
        }

        #endregion
    }
}
