/*
 * Queues outgoing 64-byte HID request frames and parses incoming reply frames for a device's
 * parameter set, moving decoded values into the parent form's mParametersProperty and into several
 * of its controls. A request starts with 0x01 and a reply with 0x02. Byte 1 holds the command,
 * byte 2 a payload length, and the payload starts at byte 3. Codes of 0x80 and above mean a write
 * of the code minus 0x80. Callers queue requests through the UCMD_ methods and drain OutFrames
 * with GetFrame. They push received frames with AddFrame and call ReadFrames once per frame, which
 * parses the frame and sets the matching AckTable flag. Structures too large for one frame travel
 * in 59-byte packets through RequestPack, ReadPack and SendPack.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AlneTix
{
    /// <summary>
    /// The two queues and the counters are plain fields with no locking. Callers therefore need to
    /// touch them from one thread, or serialize access themselves, because List&lt;T&gt; is not
    /// thread-safe.
    /// </summary>
    public class HidCom
    {
        /// <summary>
        /// Owning form. Its mParametersProperty is both the source of values for write requests and
        /// the destination of decoded replies. ReadFrames also updates its controls directly.
        /// </summary>
        MainForm m_parent;
        
        /// <summary>
        /// Received frames waiting to be parsed, oldest first. AddFrame appends to the end and
        /// ReadFrames takes from index 0.
        /// </summary>
        public List <byte[]> InFrames;
        /// <summary>
        /// Request frames waiting to be sent, oldest first. The UCMD_ methods append to it, and
        /// GetFrame removes from the front. UCMD_RW_Request(int) may also drop an earlier frame
        /// that has the same command byte.
        /// </summary>
        public List <byte[]> OutFrames;
        /// <summary>
        /// These are running totals of frames ever added to each queue. Nothing here decrements
        /// them, so they are not the current queue lengths.
        /// </summary>
        public int inCount = 0;
        public int outCount = 0;
        
        /// <summary>
        /// One acknowledgement flag per reply command byte, indexed by the raw byte in frame[1].
        /// Write commands use the 0x80-and-above half of the table.
        /// </summary>
        public bool[] AckTable;

        public HidCom(MainForm parent)
        {
            m_parent = parent;
            InFrames = new List<byte[]>();
            OutFrames = new List<byte[]>();
            
            // The packet buffers are sized to the marshaled size of each structure so that
            // ReadPack can assemble packets into them at offset packID * 59. They must exist
            // before the first packet reply is parsed. They live on cDev rather than on this
            // instance.
            cDev.map_buffer = new byte[Marshal.SizeOf(cDev.map)];
            cDev.InfoFrame_buffer = new byte[Marshal.SizeOf(cDev.InfoFrame)];

            // 256 entries cover every value a reply's command byte can take, so any byte from
            // frame[1] is a valid index.
            AckTable = new bool[256];
            ResetAllAck();

        }
        /// <summary>
        /// No range check here: cmd must be 0..255 or the array access throws.
        /// </summary>
        public void SetAckVal(int cmd, bool val)
        {
            AckTable[cmd] = val;
        }
        public bool GetAckVal(int cmd)
        {
            return AckTable[cmd];
        }
        /// <summary>
        /// Returns the flag and clears it in the same call, so a second poll sees false until
        /// another reply arrives. Use GetAckVal to peek without consuming the flag.
        /// </summary>
        public bool GetAck(int cmd)
        {
            bool retVal = GetAckVal(cmd);
            SetAckVal(cmd, false);
            return retVal;
        }
        /// <summary>
        /// Clears all 256 flags. The constructor calls it, and after that a flag becomes true again
        /// only when ReadFrames sets it.
        /// </summary>
        public void ResetAllAck() 
        {
            for (int i = 0; i < AckTable.Length; i++)
            {
                SetAckVal(i, false);
            }
        }
        /// <summary>
        /// Queues a request with an explicit payload: byte 2 gets size, and size bytes of in_msg
        /// are copied from byte 3. Unlike the single-argument overload, it does not remove an
        /// earlier queued frame with the same command. BlockCopy throws if in_msg is shorter than
        /// size, or if size exceeds 61, the room left after the three header bytes.
        /// </summary>
        public void UCMD_RW_Request(int param, byte[] in_msg, int size)
        {
            // Every request is a fresh 64-byte array with 0x01 in byte 0, and any bytes not
            // written stay zero.
            byte[] request = new byte[64];
            request[0] = 0x01;
            // Only the low eight bits of param are kept in the command byte.
            request[1] = (byte)param;
            request[2] = (byte)size;
            System.Buffer.BlockCopy(in_msg, 0, request, 3, size);

            OutFrames.Add(request);
            outCount++;
        }
        /// <summary>
        /// Queues a read (param below 128) or a write (param 128 and above) of one parameter. A
        /// write takes its value from the parent's mParametersProperty at the time it is queued,
        /// not when GetFrame later hands the frame out. A repeated call replaces a still-unsent
        /// request for the same code instead of adding a second one, and the new frame goes to the
        /// back of the queue.
        /// </summary>
        public void UCMD_RW_Request(int param)
        {
            byte[] request = new byte[64];
            request[0] = 0x01;
            
            // For reads and for the WriteParamToBuffer cases, (byte)param equals the byte stored
            // in request[1], which is what IndexOfFrameInBuf compares. Only the first matching
            // frame is removed.
            int idx = IndexOfFrameInBuf((byte)param);
            if (idx != -1)
            {
                OutFrames.RemoveAt(idx);
            }

            // On the write path, each case sends code 0x80 plus cmd. The payload's length and byte
            // layout come from WriteParamToBuffer and the runtime type of the property value.
            // Example: param 0x8B gives cmd 0x0B, and if Pos_Kp holds a float the frame becomes 01
            // 8B 04 followed by the float's four bytes.
            if (param >= 128)
            {
                int cmd = param - 128;
                
                switch (cmd)
                {
                    case 0x07:
                        // Enum-valued settings are converted to UInt16 first because
                        // WriteParamToBuffer only recognises primitive numeric type names. An enum
                        // passed directly would fall into its default branch.
                        WriteParamToBuffer(0x87, Convert.ToUInt16(m_parent.mParametersProperty.StateOfDevice), ref request);
                        break;

                    case 0x08:
                        WriteParamToBuffer(0x88, Convert.ToUInt16(m_parent.mParametersProperty.ModeOfController), ref request);
                        break;
                    case 0x09:
                        WriteParamToBuffer(0x89, Convert.ToUInt16(m_parent.mParametersProperty.ModeOfSetpoint), ref request);
                        break;

                    case 0x0A:
                        WriteParamToBuffer(0x8A, Convert.ToUInt16(m_parent.mParametersProperty.ModeOfHomeing), ref request);
                        break;

                    case 0x0B:
                        // Gains, limits and the other values below are passed as they are, so the
                        // declared type of each mParametersProperty member decides the payload
                        // width. Changing a member's type changes the number of bytes sent.
                        WriteParamToBuffer(0x8B, m_parent.mParametersProperty.Pos_Kp, ref request);
                        break;
                    case 0x0E:
                        WriteParamToBuffer(0x8E, m_parent.mParametersProperty.Pos_AWU, ref request);
                        break;
                    case 0x0F:
                        WriteParamToBuffer(0x8F, m_parent.mParametersProperty.Pos_FF, ref request);
                        break;

                    case 0x10:
                        WriteParamToBuffer(0x90, m_parent.mParametersProperty.Vel_Kp, ref request);
                        break;
                    case 0x11:
                        WriteParamToBuffer(0x91, m_parent.mParametersProperty.Vel_Ki, ref request);
                        break;
                    case 0x12:
                        WriteParamToBuffer(0x92, m_parent.mParametersProperty.Vel_Kd, ref request);
                        break;
                    case 0x13:
                        WriteParamToBuffer(0x93, m_parent.mParametersProperty.Vel_AWU, ref request);
                        break;
                   case 0x14:
                        WriteParamToBuffer(0x94, m_parent.mParametersProperty.Vel_FF, ref request);
                        break;
                    case 0x15:
                        WriteParamToBuffer(0x95, m_parent.mParametersProperty.Curr_Kp, ref request);
                        break;
                    case 0x16:
                        WriteParamToBuffer(0x96, m_parent.mParametersProperty.Curr_Ki, ref request);
                        break;
                    case 0x17:
                        WriteParamToBuffer(0x97, m_parent.mParametersProperty.Curr_Kd, ref request);
                        break;
                    case 0x18:
                        WriteParamToBuffer(0x98, m_parent.mParametersProperty.Curr_AWU, ref request);
                        break;

                    case 0x19:
                        WriteParamToBuffer(0x99, m_parent.mParametersProperty.PositionLoopFrequency, ref request);
                        break;
                    case 0x1A:
                        WriteParamToBuffer(0x9A, m_parent.mParametersProperty.VelocityLoopFrequency, ref request);
                        break;
                    case 0x1B:
                        WriteParamToBuffer(0x9B, m_parent.mParametersProperty.CurrentLoopFrequency, ref request);
                        break;
                    case 0x1C:
                        WriteParamToBuffer(0x9C, m_parent.mParametersProperty.TrajectoryLoopFrequency, ref request);
                        break;
                    
                    case 0x1D:
                        WriteParamToBuffer(0x9D, m_parent.mParametersProperty.EncoderResolution, ref request);
                        break;
                    case 0x1E:
                        WriteParamToBuffer(0x9E, m_parent.mParametersProperty.MotorCurrentMax, ref request);
                        break;
                    case 0x1F:
                        WriteParamToBuffer(0x9F, m_parent.mParametersProperty.MotorVelocityMax, ref request);
                        break;
                    case 0x20:
                        WriteParamToBuffer(0xA0, m_parent.mParametersProperty._MotorGearboxRatio, ref request);
                        break;
                    case 0x7B:
                        // This case, like 0x7C, 0x7D and 0x77 below, puts the code with its high
                        // bit clear into byte 1 and leaves the length and payload at zero.
                        request[1] = 0x7B;
                        break;
                    case 0x23:
                        WriteParamToBuffer(0xA3, m_parent.mParametersProperty._pProfile_pos_max, ref request);
                        break;
                    case 0x24:
                        WriteParamToBuffer(0xA4, m_parent.mParametersProperty._pProfile_vel_max, ref request);
                        break;
                    case 0x25:
                        WriteParamToBuffer(0xA5, m_parent.mParametersProperty._pProfile_acc_max, ref request);
                        break;
                    
                    case 0x26:
                        WriteParamToBuffer(0xA6, m_parent.mParametersProperty._vProfile_pos_max, ref request);
                        break;
                    case 0x27:
                        WriteParamToBuffer(0xA7, m_parent.mParametersProperty._vProfile_vel_max, ref request);
                        break;
                    case 0x28:
                        WriteParamToBuffer(0xA8, m_parent.mParametersProperty._vProfile_acc_max, ref request);
                        break;

                    case 0x29:
                        WriteParamToBuffer(0xA9, m_parent.mParametersProperty._adcGain, ref request);
                        break;
                    case 0x2A:
                        WriteParamToBuffer(0xAA, m_parent.mParametersProperty._adcOffset, ref request);
                        break;
                    case 0x2B:
                        WriteParamToBuffer(0xAB, m_parent.mParametersProperty._adcMin, ref request);
                        break;
                    case 0x2C:
                        WriteParamToBuffer(0xAC, m_parent.mParametersProperty._adcMax, ref request);
                        break;

                    case 0x2D:
                        WriteParamToBuffer(0xAD, m_parent.mParametersProperty._home_current, ref request);
                        break;
                    case 0x2E:
                        WriteParamToBuffer(0xAE, m_parent.mParametersProperty._home_speed, ref request);
                        break;
                    case 0x2F:
                        WriteParamToBuffer(0xAF, m_parent.mParametersProperty._home_offset, ref request);
                        break;
                    case 0x30:
                        WriteParamToBuffer(0xB0, m_parent.mParametersProperty._motor_polarity, ref request);
                        break;

                    case 0x31:
                        WriteParamToBuffer(0xB1, m_parent.mParametersProperty._Modbus_SP, ref request);
                        break;
                    case 0x32:
                        WriteParamToBuffer(0xB2, m_parent.mParametersProperty._Modbus_Baudrate, ref request);
                        break;
                    case 0x33:
                        WriteParamToBuffer(0xB3, m_parent.mParametersProperty._Modbus_Address, ref request);
                        break;
                    case 0x40:
                        WriteParamToBuffer(0xC0, m_parent.mParametersProperty._Modbus_Jog_Timeout, ref request);
                        break;
                    case 0x34:
                        WriteParamToBuffer(0xB4, m_parent.mParametersProperty.MotorVoltageLimit, ref request);
                        break;

                    case 0x35:
                        WriteParamToBuffer(0xB5, m_parent.mParametersProperty.MotorSpeedMax_inTorqMode, ref request);
                        break;

                    case 0x36:
                        WriteParamToBuffer(0xB6, m_parent.mParametersProperty.CurrentFilterSamples, ref request);
                        break;
                    case 0x37:
                        WriteParamToBuffer(0xB7, m_parent.mParametersProperty.MeanCurrentFilterSamples, ref request);
                        break;
                    case 0x38:
                        WriteParamToBuffer(0xB8, m_parent.mParametersProperty.SpeedFilterSamples, ref request);
                        break;
                    case 0x39:
                        WriteParamToBuffer(0xB9, m_parent.mParametersProperty.AinFilterSamples, ref request);
                        break;
                    case 0x3F:
                        WriteParamToBuffer(0xBF, m_parent.mParametersProperty.InputsFilter, ref request);
                        break;


                    case 0x3A:
                        WriteParamToBuffer(0xBA, m_parent.mParametersProperty.Error, ref request);
                        break;
                    case 0x3B:
                        WriteParamToBuffer(0xBB, m_parent.mParametersProperty.ErrorMask, ref request);
                        break;
                    case 0x3C:
                        WriteParamToBuffer(0xBC, m_parent.mParametersProperty.FollowingError, ref request);
                        break;
                    case 0x3D:
                        WriteParamToBuffer(0xBD, m_parent.mParametersProperty.BreakOffset, ref request);
                        break;
                    case 0x3E:
                        WriteParamToBuffer(0xBE, m_parent.mParametersProperty.BreakDelay, ref request);
                        break;

                    case 0x41:
                        WriteParamToBuffer(0xC1, m_parent.mParametersProperty._ResistorResistance, ref request);
                        break;
                    case 0x42:
                        WriteParamToBuffer(0xC2, m_parent.mParametersProperty._ResistorPower, ref request);
                        break;
                    case 0x43:
                        WriteParamToBuffer(0xC3, m_parent.mParametersProperty._MotorPowerSupply_mV, ref request);
                        break;
                    case 0x76:
                        // This is the one value taken from the form itself rather than from
                        // mParametersProperty.
                        WriteParamToBuffer(0xF6, m_parent.Toggle_IO, ref request);
                        break;
                    case 0x7C:
                        request[1] = 0x7C;
                        break;
                    case 0x7D:
                        request[1] = 0x7D;
                        break;
                    case 0x77:
                        request[1] = 0x77;
                        break;
                    // A code without a case leaves bytes 1 and 2 at zero, and the frame is still
                    // queued below.
                    default:
                        break;
                }              
            }
            else
            {
                // A read request carries just the command byte with length 0. ReadFrames decodes
                // the value from the reply that has the same code.
                request[1] = (byte)param;
            }

            OutFrames.Add(request);
            outCount++;
        }

        /// <summary>
        /// Parses at most one frame per call, the oldest in InFrames, so the caller has to call it
        /// repeatedly to drain the queue. A reply is decoded by its command byte into
        /// mParametersProperty, and for some codes into form controls. AckTable is then set at the
        /// raw command byte. Because it writes to WinForms controls, it has to run on the thread
        /// that owns the form.
        /// </summary>
        public void ReadFrames()
        {
            int cmd = 0;
            int cmd_dev = 0;

            // Only the packet replies clear this flag, because their partial data is not ready to
            // show. Otherwise the property grid is refreshed after every frame.
            bool flag_update_list = true;
            // Stays true for every reply except an unfinished packet transfer. In that case
            // ReadPack returns false until the last packet has arrived.
            bool flag_ack = true;
            
            if (InFrames.Count > 0)
            {
                byte[] frame = InFrames[0];
                // The frame is removed before it is parsed, so a reply whose parsing throws does
                // not stay at the head of the queue and block the replies after it.
                InFrames.RemoveAt(0);
                
                // Only frames tagged 0x02 are parsed. Any other frame is discarded without
                // touching AckTable.
                if (frame[0] == 0x02)
                {
                    // len is the payload length from the device, and only the string and ID cases
                    // use it.
                    int len = frame[2];

                    cmd = frame[1];

                    // cmd_dev keeps the raw byte for the ack index, while cmd is reduced below for
                    // the write switch. A write reply for code 0x0B therefore sets AckTable[0x8B],
                    // and a read reply sets AckTable[0x0B].
                    cmd_dev = frame[1];

                    // Write replies (0x80 and above) are decoded with the same value widths as the
                    // read branch and stored in the underscore fields. Apart from the setpoint
                    // cases, only 0x08 and 0x31 touch controls here.
                    if (frame[1] >= 0x80)
                    {
                        cmd -= 128;
                        switch (cmd)
                        {
                            // These codes store nothing, but they still reach the ack below, so a
                            // write of them is acknowledged.
                            case 0x21:
                            case 0x22:
                            case 0x30:
                                break;
                            case 0x07:
                                // Each case reads its value from byte 3 with a fixed width: 2
                                // bytes for UInt16 and Int16, and 4 for UInt32 and Single. The
                                // width has to match what the device puts in the frame, or
                                // neighbouring bytes are read as part of the value.
                                m_parent.mParametersProperty._StateOfDevice = (ParametersProperty.eDeviceState)BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x08:
                                m_parent.mParametersProperty._ModeOfController = (ParametersProperty.eControllerMode)BitConverter.ToUInt16(frame, 3);
                                // Selects the tab whose index GetTabPageIdx returns after the mode
                                // is stored. Update then repaints the control immediately instead
                                // of waiting for the next paint message.
                                m_parent.ControlTypeTabs.SelectedIndex = (int)m_parent.mParametersProperty.GetTabPageIdx();
                                m_parent.ControlTypeTabs.Update();
                                break;
                            case 0x09:
                                m_parent.mParametersProperty._ModeOfSetpoint = (ParametersProperty.eSetpointMode)BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x0A:
                                m_parent.mParametersProperty._ModeOfHomeing = (ParametersProperty.eHomingMode)BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x0B:
                                m_parent.mParametersProperty._P_Kp = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x0C:
                                m_parent.mParametersProperty._P_Ki = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x0D:
                                m_parent.mParametersProperty._P_Kd = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x0E:
                                m_parent.mParametersProperty._P_AWU = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x0F:
                                m_parent.mParametersProperty._Kp_FF = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x10:
                                m_parent.mParametersProperty._V_Kp = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x11:
                                m_parent.mParametersProperty._V_Ki = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x12:
                                m_parent.mParametersProperty._V_Kd = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x13:
                                m_parent.mParametersProperty._V_AWU = BitConverter.ToUInt16(frame, 3);
                                break;
                           case 0x14:
                                m_parent.mParametersProperty._Kv_FF = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x15:
                                m_parent.mParametersProperty._C_Kp = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x16:
                                m_parent.mParametersProperty._C_Ki = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x17:
                                m_parent.mParametersProperty._C_Kd = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x18:
                                m_parent.mParametersProperty._C_AWU = BitConverter.ToUInt16(frame, 3);
                                break;

                            case 0x19:
                                m_parent.mParametersProperty._PositionLoopFrequency = BitConverter.ToUInt32(frame, 3);
                                break;
                            case 0x1A:
                                m_parent.mParametersProperty._VelocityLoopFrequency = BitConverter.ToUInt32(frame, 3);
                                break;
                            case 0x1B:
                                m_parent.mParametersProperty._CurrentLoopFrequency = BitConverter.ToUInt32(frame, 3);
                                break;
                            case 0x1C:
                                m_parent.mParametersProperty._TrajectoryLoopFrequency = BitConverter.ToUInt32(frame, 3);
                                break;

                            case 0x1D:
                                m_parent.mParametersProperty._EncoderResolution = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x1E:
                                m_parent.mParametersProperty._MotorCurrentMax = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x1F:
                                m_parent.mParametersProperty._MotorVelocityMax = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x20:
                                m_parent.mParametersProperty._MotorGearboxRatio= BitConverter.ToSingle(frame, 3);
                                break;

                            case 0x23:
                                m_parent.mParametersProperty._pProfile_pos_max = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x24:
                                m_parent.mParametersProperty._pProfile_vel_max = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x25:
                                m_parent.mParametersProperty._pProfile_acc_max = BitConverter.ToSingle(frame, 3);
                                break;

                            case 0x26:
                                m_parent.mParametersProperty._vProfile_pos_max = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x27:
                                m_parent.mParametersProperty._vProfile_vel_max = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x28:
                                m_parent.mParametersProperty._vProfile_acc_max = BitConverter.ToSingle(frame, 3);
                                break;

                            case 0x29:
                                m_parent.mParametersProperty._adcGain = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x2A:
                                m_parent.mParametersProperty._adcOffset = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x2B:
                                m_parent.mParametersProperty._adcMin = BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x2C:
                                m_parent.mParametersProperty._adcMax = BitConverter.ToSingle(frame, 3);
                                break;

                            case 0x2D:
                                m_parent.mParametersProperty._home_current = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x2E:
                                // This is the only signed 16-bit read in ReadFrames, in both
                                // branches.
                                m_parent.mParametersProperty._home_speed = BitConverter.ToInt16(frame, 3);
                                break;
                            case 0x2F:
                                m_parent.mParametersProperty._home_offset = BitConverter.ToUInt32(frame, 3);
                                break;

                            case 0x31:
                                m_parent.mParametersProperty._Modbus_SP = BitConverter.ToUInt16(frame, 3);
                                // The text box shows the stored number prefixed with the letter R.
                                m_parent.tb_MODBUS_SP.Text = "R" + m_parent.mParametersProperty._Modbus_SP.ToString();
                                break;
                            case 0x32:
                                m_parent.mParametersProperty._Modbus_Baudrate = BitConverter.ToUInt32(frame, 3);
                                break;
                            case 0x33:
                                m_parent.mParametersProperty._Modbus_Address = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x40:
                                m_parent.mParametersProperty._Modbus_Jog_Timeout = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x7E:
                                // Setpoint table entries carry their own table index, so parsing
                                // is handed to Read_SetpointFrame with the reduced code.
                                Read_SetpointFrame(0x7E, frame);
                                break;
                            case 0x7F:
                                Read_SetpointFrame(0x7F, frame);
                                break;

                            case 0x34:
                                m_parent.mParametersProperty._MotorVoltageMax = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x35:
                                m_parent.mParametersProperty._MotorSpeedMax_inTorqMode = BitConverter.ToUInt16(frame, 3);
                                break;

                            case 0x36:
                                m_parent.mParametersProperty._CurrentFilterSamples = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x37:
                                m_parent.mParametersProperty._MeanCurrentFilterSamples = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x38:
                                m_parent.mParametersProperty._SpeedFilterSamples = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x39:
                                m_parent.mParametersProperty._AinFilterSamples = BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x3F:
                                m_parent.mParametersProperty._InputsFilter = BitConverter.ToUInt16(frame, 3);
                                break;

                            case 0x3A:
                                 m_parent.mParametersProperty._Error = BitConverter.ToUInt16(frame, 3);
                                 break;
                            case 0x3B:
                                 m_parent.mParametersProperty._ErrorMask = BitConverter.ToUInt16(frame, 3);
                                 break;
                            case 0x3C:
                                 m_parent.mParametersProperty._FollowingError= BitConverter.ToUInt16(frame, 3);
                                 break;
                            case 0x3D:
                                 m_parent.mParametersProperty._BreakOffset= BitConverter.ToUInt16(frame, 3);
                                 break;
                            case 0x3E:
                                 m_parent.mParametersProperty._BreakDelay= BitConverter.ToUInt16(frame, 3);
                                 break;

                            case 0x41:
                                m_parent.mParametersProperty._ResistorResistance= BitConverter.ToSingle(frame, 3);
                                break;
                            case 0x42:
                                m_parent.mParametersProperty._ResistorPower= BitConverter.ToUInt16(frame, 3);
                                break;
                            case 0x43:
                                m_parent.mParametersProperty._MotorPowerSupply_mV = BitConverter.ToUInt16(frame, 3);
                                break;

                            default:
                                break;
                        }                                                
                    }
                    else
                    switch (cmd)
                    {
                        case 0x02:
                            // ReadStringFromFrame decodes from byte 3 and cuts at the first NUL,
                            // then at len characters.
                            m_parent.mParametersProperty.CompanyName = ReadStringFromFrame(frame, 3, len);                                                
                            break;
                        case 0x03:
                            m_parent.mParametersProperty.Firmware = ReadStringFromFrame(frame, 3, len);
                            m_parent.lb_Firmware.Text = "Wersja: " + m_parent.mParametersProperty.Firmware;                            
                            break;
                        case 0x04:
                            m_parent.mParametersProperty.Hardware = ReadStringFromFrame(frame, 3, len);
                            m_parent.lb_Hardware.Text = "HW: " + m_parent.mParametersProperty.Hardware;
                            break;
                        case 0x01:
                            m_parent.mParametersProperty.DeviceName = ReadStringFromFrame(frame, 3, len);
                            m_parent.tb_DeviceName.Text = m_parent.mParametersProperty.DeviceName;
                            m_parent.tb_DeviceName.BackColor = System.Drawing.Color.YellowGreen;
                            break;
                        case 0x06:
                            m_parent.mParametersProperty.Revision = ReadStringFromFrame(frame, 3, len);
                            m_parent.lb_Revision.Text = "REV: " + m_parent.mParametersProperty.Revision;
                            break;
                        case 0x05:
                            string id_string;
                            // The payload bytes become uppercase hex digits without dashes, split
                            // into groups of eight characters. Inserting at 16 before inserting at
                            // 8 keeps the first position valid. Example: 12 bytes give 24 digits,
                            // shown as three groups of eight. A len below 8 gives fewer than 16
                            // digits, and Insert(16) then throws.
                            id_string = BitConverter.ToString(frame, 3, len);
                            id_string = id_string.Replace("-", "");
                            id_string = id_string.Insert(16, " ");
                            id_string = id_string.Insert(8, " ");
                            m_parent.mParametersProperty.UniqueID = id_string;
                            m_parent.lb_Uniq_ID.Text = "ID: " + m_parent.mParametersProperty.UniqueID;
                            break;

                            
                        case 0x07:
                            // Unlike in the write branch, the read replies for 0x07, 0x08 and 0x09
                            // assign through the properties rather than the underscore fields.
                            m_parent.mParametersProperty.StateOfDevice = (ParametersProperty.eDeviceState)BitConverter.ToUInt16(frame, 3);                            
                            break;

                        case 0x08:
                            m_parent.mParametersProperty.ModeOfController = (ParametersProperty.eControllerMode)BitConverter.ToUInt16(frame, 3);
                            break;

                        case 0x09:
                            m_parent.mParametersProperty.ModeOfSetpoint= (ParametersProperty.eSetpointMode)BitConverter.ToUInt16(frame, 3);
                            // One radio button is checked for the reported mode. A value without a
                            // case leaves the buttons as they were, and OnSelectedSetpointChange
                            // runs either way.
                            switch (m_parent.mParametersProperty.ModeOfSetpoint)
                            {
                                case ParametersProperty.eSetpointMode.SP_ANALOG_IN:
                                    m_parent.rb_analog.Checked = true;
                                    break;
                                case ParametersProperty.eSetpointMode.SP_INPUTS_BINARY:
                                    m_parent.rb_binary.Checked = true;
                                    break;
                                case ParametersProperty.eSetpointMode.SP_INPUTS_PARALEL:
                                    m_parent.rb_paralel.Checked = true;
                                    break;
                                case ParametersProperty.eSetpointMode.SP_MODBUS:
                                    m_parent.rb_mbus.Checked = true;
                                    break;
                                case ParametersProperty.eSetpointMode.SP_INTERFACE_ENC:
                                    m_parent.rb_encoderMaster.Checked = true;
                                    break;
                                case ParametersProperty.eSetpointMode.SP_INTERFACE_STEP_DIR:
                                    m_parent.rb_stepdir.Checked = true;
                                    break;
                                case ParametersProperty.eSetpointMode.SP_INTERFACE_JOG_AB:
                                    m_parent.rb_jogAB.Checked = true;
                                    break;
                                case ParametersProperty.eSetpointMode.SP_INTERFACE_ANALOG_AND_PARALLEL:
                                    m_parent.rb_analog_and_parallel.Checked = true;
                                    break;                            
                            }
                            m_parent.OnSelectedSetpointChange();
                            break;

                        case 0x0A:
                            m_parent.mParametersProperty._ModeOfHomeing = (ParametersProperty.eHomingMode)BitConverter.ToUInt16(frame, 3);                            
                            break;

                        case 0x0B:
                            m_parent.mParametersProperty._P_Kp = BitConverter.ToSingle(frame, 3);                            
                            break;
                        case 0x0C:
                            m_parent.mParametersProperty._P_Ki = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x0D:
                            m_parent.mParametersProperty._P_Kd = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x0E:
                            m_parent.mParametersProperty._P_AWU = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x0F:
                            m_parent.mParametersProperty._Kp_FF = BitConverter.ToSingle(frame, 3);
                            break;

                        case 0x10:
                            m_parent.mParametersProperty._V_Kp = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x11:
                            m_parent.mParametersProperty._V_Ki = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x12:
                            m_parent.mParametersProperty._V_Kd = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x13:
                            m_parent.mParametersProperty._V_AWU = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x14:
                            m_parent.mParametersProperty._Kv_FF = BitConverter.ToSingle(frame, 3);
                            break;

                        case 0x15:
                            m_parent.mParametersProperty._C_Kp = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x16:
                            m_parent.mParametersProperty._C_Ki = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x17:
                            m_parent.mParametersProperty._C_Kd = BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x18:
                            m_parent.mParametersProperty._C_AWU = BitConverter.ToUInt16(frame, 3);
                            break;

                        case 0x19:
                            m_parent.mParametersProperty._PositionLoopFrequency = BitConverter.ToUInt32(frame, 3);
                            break;
                        case 0x1A:
                            m_parent.mParametersProperty._VelocityLoopFrequency = BitConverter.ToUInt32(frame, 3);
                            break;
                        case 0x1B:
                            m_parent.mParametersProperty._CurrentLoopFrequency = BitConverter.ToUInt32(frame, 3);
                            break;
                        case 0x1C:
                            m_parent.mParametersProperty._TrajectoryLoopFrequency = BitConverter.ToUInt32(frame, 3);
                            break;

                        case 0x1D:
                            m_parent.mParametersProperty._EncoderResolution = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x1E:
                            m_parent.mParametersProperty._MotorCurrentMax = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x1F:
                            m_parent.mParametersProperty._MotorVelocityMax= BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x20:
                            m_parent.mParametersProperty._MotorGearboxRatio= BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x21:
                            flag_update_list = false;
                            // The info structure arrives in 59-byte packets. ReadPack stores this
                            // packet, queues the request for the next one if more bytes remain,
                            // and returns true only after the last. Until then the ack stays false
                            // and the grid is not refreshed.
                            flag_ack = ReadPack<cDev.sInfoFrame>(frame, ref cDev.InfoFrame_buffer, ref cDev.InfoFrame);
                            break;
                        case 0x23:
                            m_parent.mParametersProperty._pProfile_pos_max = BitConverter.ToSingle(frame, 3);
                            // Both boxes show the pMaximumPosition property rather than the raw
                            // field just written; the same pattern holds for the next five cases.
                            m_parent.tb_pM1.Text = m_parent.mParametersProperty.pMaximumPosition.ToString();
                            m_parent.tb_pM2.Text = m_parent.mParametersProperty.pMaximumPosition.ToString();
                            break;
                        case 0x24:
                            m_parent.mParametersProperty._pProfile_vel_max = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_vM1.Text = m_parent.mParametersProperty.pMaximumVelocity.ToString();
                            m_parent.tb_vM2.Text = m_parent.mParametersProperty.pMaximumVelocity.ToString();
                            break;
                        case 0x25:
                            m_parent.mParametersProperty._pProfile_acc_max = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_aM1.Text = m_parent.mParametersProperty.pMaximumAcceleration.ToString();
                            m_parent.tb_aM2.Text = m_parent.mParametersProperty.pMaximumAcceleration.ToString();
                            break;

                        case 0x26:
                            m_parent.mParametersProperty._vProfile_pos_max = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_pM3.Text = m_parent.mParametersProperty.vMaximumPosition.ToString();
                            m_parent.tb_pM4.Text = m_parent.mParametersProperty.vMaximumPosition.ToString();
                            break;
                        case 0x27:
                            m_parent.mParametersProperty._vProfile_vel_max = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_vM3.Text = m_parent.mParametersProperty.vMaximumVelocity.ToString();
                            m_parent.tb_vM4.Text = m_parent.mParametersProperty.vMaximumVelocity.ToString();
                            break;
                        case 0x28:
                            m_parent.mParametersProperty._vProfile_acc_max = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_aM3.Text = m_parent.mParametersProperty.vMaximumAcceleration.ToString();
                            m_parent.tb_aM4.Text = m_parent.mParametersProperty.vMaximumAcceleration.ToString();
                            break;

                        case 0x29:
                            m_parent.mParametersProperty._adcGain = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_adcGain.Text = m_parent.mParametersProperty._adcGain.ToString();
                            break;
                        case 0x2A:
                            m_parent.mParametersProperty._adcOffset = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_adcOffset.Text = m_parent.mParametersProperty._adcOffset.ToString();
                            break;
                        case 0x2B:
                            m_parent.mParametersProperty._adcMin = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_adcMin.Text = m_parent.mParametersProperty._adcMin.ToString();    
                            break;
                        case 0x2C:
                            m_parent.mParametersProperty._adcMax = BitConverter.ToSingle(frame, 3);
                            m_parent.tb_adcMax.Text = m_parent.mParametersProperty._adcMax.ToString();
                            break;

                        case 0x2D:
                            m_parent.mParametersProperty._home_current = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x2E:
                            m_parent.mParametersProperty._home_speed = BitConverter.ToInt16(frame, 3);
                            break;
                        case 0x2F:
                            m_parent.mParametersProperty._home_offset = BitConverter.ToUInt32(frame, 3);
                            break;

                        case 0x31:
                            m_parent.mParametersProperty._Modbus_SP = BitConverter.ToUInt16(frame, 3);
                            m_parent.tb_MODBUS_SP.Text = "R" + m_parent.mParametersProperty.Modbus_SP.ToString();
                            break;
                        case 0x32:
                            m_parent.mParametersProperty._Modbus_Baudrate = BitConverter.ToUInt32(frame, 3);
                            break;
                        case 0x33:
                            m_parent.mParametersProperty._Modbus_Address = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x40:
                            m_parent.mParametersProperty._Modbus_Jog_Timeout= BitConverter.ToUInt16(frame, 3);
                            break;

                        case 0x34:
                            m_parent.mParametersProperty._MotorVoltageMax = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x35:
                            m_parent.mParametersProperty._MotorSpeedMax_inTorqMode = BitConverter.ToUInt16(frame, 3);
                            break;

                        case 0x36:
                            m_parent.mParametersProperty._CurrentFilterSamples = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x37:
                            m_parent.mParametersProperty._MeanCurrentFilterSamples = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x38:
                            m_parent.mParametersProperty._SpeedFilterSamples = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x39:
                            m_parent.mParametersProperty._AinFilterSamples = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x3F:
                            m_parent.mParametersProperty._InputsFilter = BitConverter.ToUInt16(frame, 3);
                            break;

                        case 0x3A:
                            m_parent.mParametersProperty._Error = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x3B:
                            m_parent.mParametersProperty._ErrorMask = BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x3C:
                            m_parent.mParametersProperty._FollowingError= BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x3D:
                            m_parent.mParametersProperty._BreakOffset= BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x3E:
                            m_parent.mParametersProperty._BreakDelay= BitConverter.ToUInt16(frame, 3);
                            break;

                        case 0x41:
                            m_parent.mParametersProperty._ResistorResistance= BitConverter.ToSingle(frame, 3);
                            break;
                        case 0x42:
                            m_parent.mParametersProperty._ResistorPower= BitConverter.ToUInt16(frame, 3);
                            break;
                        case 0x43:
                            m_parent.mParametersProperty._MotorPowerSupply_mV = BitConverter.ToUInt16(frame, 3);
                            break;
                        


                        case 0x7E:
                            Read_SetpointFrame(0x7E, frame);
                            break;
                        case 0x7F:
                            Read_SetpointFrame(0x7F, frame);
                            break;


                        case 0x79:
                            // Uses the same packet scheme as 0x21, assembling cDev.map from
                            // cDev.map_buffer.
                            flag_ack = ReadPack<cDev.sSignalMap>(frame, ref cDev.map_buffer, ref cDev.map);
                            flag_update_list = false;
                            break;

                        default:
                            break;

                    }

                    // Runs for every 0x02 frame, including codes without a case. A later GetAck
                    // for that raw byte therefore returns true once.
                    SetAckVal(cmd_dev, flag_ack);
                }

                // Also runs for frames not tagged 0x02, since flag_update_list is only cleared
                // inside the reply branch.
                if (flag_update_list)
                {
                    m_parent.propertyGrid1.Refresh();
                }
            }
        }
        /// <summary>
        /// Queues a write of parameter code param by adding 0x80. Example: 0x1D becomes 0x9D, which
        /// sends EncoderResolution.
        /// </summary>
        public void UCMD_W_Request(int param)
        {
            UCMD_RW_Request(param + 128);
        }

        /// <summary>
        /// Queues a read or write of one entry of the setpoint tables. Bytes 3 and 4 hold tab_idx
        /// in BitConverter byte order, and a write adds the value from byte 5. Example:
        /// UCMD_SETPOINT_RW_Request(0x7E, 3, null) queues 01 7E 01 followed by the two bytes of
        /// index 3.
        /// </summary>
        public void UCMD_SETPOINT_RW_Request(byte cmd, ushort tab_idx, object src)
        {
            byte [] request = new byte[64];
            
            request[0] = 0x01;
            request[1] = cmd;            
            request[2] = 1;

            System.Buffer.BlockCopy(BitConverter.GetBytes(tab_idx), 0, request, 3, 2);

            // A cmd above 128 marks a write, and the reduced code selects the value layout.
            if (cmd > 128)
            {
                //set request
                cmd -= 128;
                switch (cmd)
                {
                    case 0x7E:
                        // For value entries, src has to box an int because the cast unboxes it.
                        // Four bytes go at byte 5, and the length field becomes 4.
                        request[2] = 4;
                        System.Buffer.BlockCopy(BitConverter.GetBytes((int)src), 0, request, 5, 4);
                        break;
                    case 0x7F:
                        // For type entries, src has to box a byte. Only the first byte of its
                        // 16-bit conversion is copied to byte 5, which is the low byte on a
                        // little-endian machine, and the length stays 1.
                        System.Buffer.BlockCopy(BitConverter.GetBytes((short)((byte)src)), 0, request, 5, 1);
                        break;
                    default:
                        break;
                }
            }
            // A request with tab_idx of 80 or more is built but not queued, and the caller gets no
            // error.
            if (tab_idx < 80)
            {
                OutFrames.Add(request);
                outCount++;
            }

        }
        /// <summary>
        /// The write form of the setpoint request adds 0x80 to cmd, so 0x7E becomes 0xFE and takes
        /// the four-byte value path.
        /// </summary>
        public void UCMD_SETPOINT_W_Request(byte cmd, ushort tab_idx, object src)
        {
            UCMD_SETPOINT_RW_Request((byte)(cmd + 128), tab_idx, src);
        }

        /// <summary>
        /// Stores one setpoint table entry from a reply. The table index is at bytes 3 and 4, and
        /// the value at byte 5. The value is 16 bits for the type table (0x7F) and a signed 32-bit
        /// integer for the value table (0x7E). ReadFrames calls it with the reduced code from both
        /// branches. An index outside a table throws from the store. The list row for tab_idx is
        /// refreshed for any cmd.
        /// </summary>
        public void Read_SetpointFrame(byte cmd, byte[] msg)
        {
            ushort tab_idx = BitConverter.ToUInt16(msg, 3);
            switch (cmd)
            {                
                case 0x7F:
                    m_parent.mParametersProperty._modbus_SetpointType[tab_idx] = (ParametersProperty.eSetpointType)BitConverter.ToUInt16(msg, 5);
                    break;
                case 0x7E:
                    m_parent.mParametersProperty._modbus_SetpointValue[tab_idx] = BitConverter.ToInt32(msg, 5);
                    break;                
                default:
                    break;

                
            }
            m_parent.Refresh_ListByIdx(tab_idx);            
        }
        
        /// <summary>
        /// Entry point for received frames; nothing is parsed until ReadFrames runs.
        /// </summary>
        public void AddFrame(byte[] frame)
        {
            InFrames.Add(frame);
            inCount++;
        }


        /// <summary>
        /// Dequeues the oldest request for sending. When OutFrames is empty it returns false and
        /// leaves frame unchanged.
        /// </summary>
        public bool GetFrame(ref byte[] frame)
        {
            if (OutFrames.Count > 0)
            {
                frame = OutFrames[0];
                OutFrames.RemoveAt(0);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Decodes the rest of the frame, not just length bytes, then trims at the first NUL. A
        /// length of 0 or less applies no cap.
        /// </summary>
        public string ReadStringFromFrame(byte[] frame, int index, int length)
        {

            string retval=System.Text.Encoding.UTF8.GetString(frame,index,(frame.Length - index));
            
            int nulIndex=retval.IndexOf('\0');
            if( nulIndex >= 0)
            {
                retval = retval.Substring(0, nulIndex);
            }
            
            // length counts characters of the decoded string, not bytes, so a multi-byte UTF-8
            // character counts once. Example: text ABCDEFG with length 5 returns ABCDE.
            if (length > 0)
            {
                if (length < retval.Length)
                {
                    retval = retval.Substring(0, length);
                }
            }
            return retval;
        }
        
        /// <summary>
        /// Sets the command byte and serializes src into dst_buf from byte 3. The width depends on
        /// the runtime type name of the boxed value: 2 bytes for 16-bit integers, 4 for 32-bit
        /// integers and Single, and 8 for 64-bit integers. Byte 2 gets that width. A Double, Byte
        /// or enum matches no case. Then a message box is shown, byte 1 is already set, and byte 2
        /// keeps its previous value. A null src throws at GetType.
        /// </summary>
        public  void WriteParamToBuffer(byte cmd, object src, ref byte[] dst_buf)
        {             
            dst_buf[1] = cmd;
            string objName = src.GetType().Name;
            switch (objName)
            {
                case "UInt16":
                dst_buf[2] = 0x02;
                System.Buffer.BlockCopy(BitConverter.GetBytes((UInt16)src), 0, dst_buf, 3, 2);                
                break;

                case "Int16":
                dst_buf[2] = 0x02;
                System.Buffer.BlockCopy(BitConverter.GetBytes((Int16)src), 0, dst_buf, 3, 2);
                break;

            case "UInt32":
                dst_buf[2] = 0x04;
                System.Buffer.BlockCopy(BitConverter.GetBytes((UInt32)src), 0, dst_buf, 3, 4);
                break;

            case "Int32":
                dst_buf[2] = 0x04;
                System.Buffer.BlockCopy(BitConverter.GetBytes((Int32)src), 0, dst_buf, 3, 4);
                break;

            case "Single":
                dst_buf[2] = 0x04;
                System.Buffer.BlockCopy(BitConverter.GetBytes((Single)src), 0, dst_buf, 3, 4);
                break;

            case "Int64":
                dst_buf[2] = 0x08;
                System.Buffer.BlockCopy(BitConverter.GetBytes((Int64)src), 0, dst_buf, 3, 8);
                break;

            case "UInt64":
                dst_buf[2] = 0x08;
                System.Buffer.BlockCopy(BitConverter.GetBytes((UInt64)src), 0, dst_buf, 3, 8);
                break;

            default:
                MessageBox.Show("Nieznany typ zmiennej.");
                break;
            }
        }
        /// <summary>
        /// Returns the position of the first pending request whose command byte equals FrameID, or
        /// -1. IndexOf searches again by reference, which finds the same position because every
        /// queued array is created new.
        /// </summary>
        public int IndexOfFrameInBuf(byte FrameID)
        {
            foreach (byte[] item in OutFrames)
            {
                if (item[1] == FrameID)
                    {
                    return OutFrames.IndexOf(item);
                    }
            }
            return -1;
        }

        /// <summary>
        /// Starts a packet read of structure T. The payload is [0, min(size, 59)] at bytes 3 and 4,
        /// meaning packet 0 and the number of bytes wanted. 59 is what fits after the five header
        /// bytes of a 64-byte reply. For cmd 0x21 or 0x79, ReadFrames passes each reply to
        /// ReadPack, which requests the following packets itself.
        /// </summary>
        public void RequestPack<T>(byte cmd)
        {
            int size = Marshal.SizeOf(typeof(T));
            if (size > 59)
            {
                size = 59;
            }
            byte[] part_req = new byte[2];
            part_req[1] = (byte)size;

            UCMD_RW_Request(cmd, part_req, 2);
        }
        /// <summary>
        /// Copies pckSize bytes from byte 5 of the reply into buffer at packID * 59. It then either
        /// queues the request for the next packet or deserializes the whole buffer into
        /// TransmitedObject and returns true. Example with a 130-byte T: packet 0 leaves 71 more
        /// bytes, so 59 are requested as packet 1. Packet 1 leaves 12, requested as packet 2.
        /// Packet 2 gives diff -47 and completes.
        /// </summary>
        public bool ReadPack<T> (byte[] msg, ref byte[] buffer, ref T TransmitedObject) where  T : struct 
        {
            bool pckReady=false;
            byte cmd = msg[1];
            byte packID = msg[3];          
            byte pckSize = msg[4];
            int dataOffset = packID * 59;

            int size = Marshal.SizeOf(typeof(T));
            // diff is the number of bytes of T that lie beyond the end of this packet's 59-byte
            // slot. A value of zero or less means this packet is the last one.
            int diff = size - dataOffset-59;

            for (int i = 0; i < pckSize; i++)
            {
                    buffer[dataOffset + i] = msg[5 + i];
            }            

            if (diff > 0)
            {                
                if (diff > 59)
                {
                    diff = 59;
                }
                // msg is reused as the outgoing payload: [0]=next packet index, [1]=bytes wanted.
                // This overwrites the reply frame in place, which ReadFrames has already taken
                // off InFrames.
                msg[0] = (byte)(packID + 1);
                msg[1] = (byte)diff;
                UCMD_RW_Request(cmd, msg, 2);                
            }
            else
            {                               
                // TransmitedObject is replaced only here, once the last packet is in. Earlier
                // packets change only buffer.
                TransmitedObject = Utils.DeserializeMsg<T>(buffer);
                pckReady = true;
            }
            return pckReady;
        }
        /// <summary>
        /// Writes structure T as a series of write frames (cmd + 0x80). Each frame carries [packet
        /// index, length] at bytes 3 and 4 and up to 59 data bytes from byte 5. All packets are
        /// queued at once, without waiting for acks. Example: a 130-byte T goes out as packets 0, 1
        /// and 2, of 59, 59 and 12 bytes, taken from offsets 0, 59 and 118.
        /// </summary>
        public void SendPack<T>(byte cmd, T TransmitedObject) where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));

            int size_diff = size;
            int pack_idx = 0;
            int length = 0;
            
            byte[] serializedMsg = Utils.SerializeMessage(TransmitedObject);

            // msg is reused for every packet. This works because UCMD_RW_Request copies it into a
            // fresh 64-byte request before the next loop pass overwrites it. Its 63 bytes are more
            // than the 61 a packet needs.
            byte[] msg = new byte[63];

            int dataOffset = 0;
            while (size_diff > 0)
            {
                length = size_diff;
                if (length > 59)
                {
                    length = 59;
                }
                dataOffset = pack_idx * 59;
                msg[0] = (byte)pack_idx;
                msg[1] = (byte)length;
                System.Buffer.BlockCopy(serializedMsg, dataOffset, msg, 2, length);
                // length + 2 is at most 61, the largest payload UCMD_RW_Request can place after
                // its three header bytes.
                UCMD_RW_Request(cmd + 128, msg, length + 2);

                pack_idx++;
                size_diff -= length;
            }
        }
    }
}
