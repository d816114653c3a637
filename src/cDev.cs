/*
 * Holds the drive's command codes, the byte-exact layouts of the status and signal-map records,
 * static copies of those records with their raw buffers, and the text and colour tables the
 * windows use to label them. Pack = 1 leaves no padding, so each field sits at the running sum of
 * the sizes before it and matches the bytes of the packet stream.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AlneTix
{
    /// <summary>
    /// Opis sterownika: kody rozkazów, rekordy przesyłane w pakietach i nazwy wyświetlane w oknach.
    /// </summary>
    public static class cDev
    {
        /// <summary>
        /// Rozkazy bez wartości i rekordy pakietowe. Cztery rozkazy zapisu (kod + 0x80) wysyłane są
        /// przez HidCom.UCMD_RW_Request bez wartości.
        /// </summary>
        public enum eUcmd
        {
            READ_INFORMATION_STATUS = 0x21,
            READ_PARAM_5 = 0x33,
            SET_SP1 = 0x78,
            CLEAR_ALL_ERRORS = 0x7A,
            /// <summary>
            /// Adding 0x80 sets the top bit that marks a write: POS_RESET is 0x77 + 0x80 = 0xF7.
            /// The four codes above carry no such flag.
            /// </summary>
            POS_RESET = 0x77 + 0x80,
            EEPROM_SAVE = 0x7B + 0x80,
            EEPROM_RESTORE = 0x7C + 0x80,
            DRIVER_STOP = 0x7D + 0x80,
        }

        /// <summary>
        /// Rekord statusu (rozkaz 0x21).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct sInfoFrame
        {
            /// <summary>
            /// The offsets run DriverState 0, DriverMode 2, ErrorState 4, ProfileMode 6 and
            /// Position_steps 7, ending at CurrError 61, so the record is 63 bytes. That is more
            /// than one 59-byte data packet, so it comes in two packets of 59 and 4 bytes.
            /// </summary>
            public UInt16 DriverState;
            public UInt16 DriverMode;
            public UInt16 ErrorState;
            public Byte ProfileMode;
            public Int32 Position_steps;
            public Single MeanSpeed_rpm;
            public Int16 Current_mA;
            public Int32 AIN_voltage_mV;
            public Int32 AIN_SP;
            public Int16 Motor_PWM;
            public UInt16 MotorSupply_mV;
            public Int16 Temperature;
            public Int32 ExtEncoder;
            public Int32 StepDir;
            public Int32 JogAB;
            public UInt16 Inputs;
            public UInt16 Outputs;
            public UInt16 VirtualIo;
            public UInt32 Signals;
            public Int32 PosError;
            public Single SpeedError;
            public Int16 CurrError;
        }

        /// <summary>
        /// Mapa sygnałów (rozkaz 0x79): dla każdego sygnału maska wejść / wyjść.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct sSignalMap
        {
            /// <summary>
            /// ByValArray stores each array inline at its SizeConst: 29 masks, one per entry of
            /// iSignalNames, and 10 masks, one per entry of oSignalNames. The record is 29·4·2 +
            /// 10·4·2 + 4·4 = 328 bytes, which is six 59-byte packets, the last holding 33 bytes.
            /// The arrays must be allocated at exactly these lengths before the record is
            /// serialised, as the drive's constructor does.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
            public UInt32[] inputs_conf;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)]
            public UInt32[] inputs_val;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public UInt32[] outputs_conf;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public UInt32[] outputs_val;
            public UInt32 inputs_virtual;
            public UInt32 inputs_polarity;
            public UInt32 outputs_virtual;
            public UInt32 outputs_polarity;
        }

        /// <summary>
        /// Until something assigns them, InfoFrame is all zeros, map holds null arrays, and both
        /// buffers are null.
        /// </summary>
        public static sInfoFrame InfoFrame;
        public static sSignalMap map;
        public static byte[] InfoFrame_buffer;
        public static byte[] map_buffer;

        public static string[] DriverModeNames = { "INICJALIZACJA", "BAZOWANIE", "PRACA", "ZATRZYMANY", "BŁĄD" };

        public static string[] ControlerModeNames =
        {
            "BRAK TRYBU", "PWM", "PWM + OGR. PRĄDU", "MOMENT", "MOMENT + OGR. PRĘDKOŚCI",
            "PRĘDKOŚĆ", "PRĘDKOŚĆ + PROFIL", "POZYCJA", "POZYCJA + PROFIL", "TRAJEKTORIA"
        };

        public static string[] ProfileModes = { "BRAK", "ROZPĘDZANIE", "STAŁA PRĘDKOŚĆ", "HAMOWANIE" };

        /// <summary>
        /// Bity rejestru błędów; błędy od piątego w górę można maskować.
        /// </summary>
        public static string[] ErrorNames =
        {
            "Za niskie napięcie", "Za wysokie napięcie", "Przeciążenie prądowe", "Przegrzanie",
            "Błąd śledzenia", "Błąd enkodera", "Krańcówka MIN", "Krańcówka MAX", "Błąd bazowania"
        };

        /// <summary>
        /// There are eleven inputs. The test drive's Toggle treats codes 0..10 as these inputs and
        /// codes 11 and up as the five entries of OutputNames.
        /// </summary>
        public static string[] InputsNames = { "0.0", "0.1", "0.2", "0.3", "0.4", "0.5", "0.6", "0.7", "1.0", "1.1", "1.2" };

        public static string[] OutputNames = { "Q0", "Q1", "Q2", "Q3", "Q4" };

        /// <summary>
        /// Sygnały wejściowe; bity 20..28 to sygnały bezpieczeństwa, parami na 0.6/0.7 i trójką na
        /// 1.0..1.2.
        /// </summary>
        public static string[] iSignalNames =
        {
            "ENABLE", "RESET BŁĘDU", "START BAZOWANIA", "MIN. LIM", "MAX. LIM", "KIERUNEK", "STOP", "START",
            "R1", "R2", "R3", "R4", "R5", "R6", "R7", "R8", "R9", "R10",
            "JOG +", "JOG -",
            "STO 1A", "STO 1B", "STO 2A", "STO 2B", "STO 3A", "STO 3B",
            "EN954 1", "EN954 2", "EN954 3"
        };

        public static string[] oSignalNames =
        {
            "GOTOWY", "ERROR", "HOME_OK", "POS OK", "SPEED OK", "MIN. LIM", "MAX. LIM", "HAMULEC", "PRACA", "DIR"
        };

        public static string ON = "ON";
        public static string OFF = "OFF";
        public static string HIGH = "HIGH";
        public static string LOW = "LOW";
        public static string SIGNALS_NOT_CONNECTED = "Brak przypisanych sygnałów";

        /// <summary>
        /// The tests expect a set input to be painted activeColor: Inputs 4, which is bit 2, turns
        /// tb_i2 YellowGreen.
        /// </summary>
        public static Color activeColor = Color.YellowGreen;
        public static Color inactiveColor = Color.LightGray;
        public static Color noColor = SystemColors.Window;
    }
}
