/*
 * Turns the drive's status frame into display text, colours and borders, and manages five setpoint
 * tables of 16 rows each. A refresh button or a tab change picks an offset of 0, 16, 32, 48 or 64
 * and stores it in the shared field offset_by_active_tab. It then shows a wait cursor on the
 * matching list, and GetList sends two read requests for each index in that band. When
 * Refresh_ListByIdx is called with an index, it refills the list for that index's band from the
 * mParametersProperty arrays and restores the arrow cursor. Selecting a row stores the list in
 * Actual_lv and points cb_setpoint, cb_type and tb_value at that list's edit controls.
 * Button_OnParamWrite later reads these, so a row must be selected before a write. Other handlers
 * switch the controller mode, enable display fields per setpoint mode, open dialogs and send
 * virtual I/O toggle requests.
 */
namespace AlneTix
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using UsbLibrary;

    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Zmienne prywatne metody obiektowe, oraz metody

        /// <summary>
        /// Odświerz wszystkie dane o statucue dekodera
        /// </summary>
        public void UpdateStatusParam() 
        {
            // Everything below runs only when the status record has been acknowledged. Otherwise
            // every field and colour keeps the value from the previous call.
            if(mHidCom.GetAck((int)cDev.eUcmd.READ_INFORMATION_STATUS)) 
            {
                // Raw frame values are copied as they are. The state and mode numbers below are
                // cast into enums without a range check; the range check happens only where their
                // names are looked up.
                mParametersProperty._MotorPosition_steps    = cDev.InfoFrame.Position_steps;
                mParametersProperty._MotorSpeed_rpm         = cDev.InfoFrame.MeanSpeed_rpm;
                mParametersProperty._MotorCurrent_mA        = cDev.InfoFrame.Current_mA;
                mParametersProperty._MotorAdcSP_steps       = cDev.InfoFrame.AIN_SP;
                mParametersProperty._StateOfDevice          = (ParametersProperty.eDeviceState)cDev.InfoFrame.DriverState;
                mParametersProperty._ModeOfController       = (ParametersProperty.eControllerMode)cDev.InfoFrame.DriverMode;
                
                // Driver state.
                Int32 _stateIdx = (Int32)mParametersProperty.StateOfDevice;
                // An index at or past the end of the name table falls back to entry 0. For
                // example, with a five-name table a state value of 9 shows name 0 instead of
                // throwing.
                tb_Status_DriverState.Text        = cDev.DriverModeNames[ _stateIdx < cDev.DriverModeNames.Length ? _stateIdx : 0 ];

                // Controller state.
                Int32 _modeIdx = (Int32)mParametersProperty.ModeOfController;
                // The controller mode name uses the same rule: a mode value beyond
                // ControlerModeNames shows the first name.
                tb_Status_ControllerState.Text     = cDev.ControlerModeNames[ _modeIdx < cDev.ControlerModeNames.Length ? _modeIdx : 0 ];

                // "N0" formats with group separators and no decimals, following the current
                // culture, so 12345 shows as "12,345" under en-US. Speed uses "N2" and keeps two
                // decimals.
                tb_MotorPosition_steps.Text         = cDev.InfoFrame.Position_steps.ToString("N0");
                tb_MotorSpeed_rpm.Text              = cDev.InfoFrame.MeanSpeed_rpm.ToString("N2");
                tb_MotorCurrent_mA.Text             = cDev.InfoFrame.Current_mA.ToString("N0");
                tb_ADC_AIN.Text                     = cDev.InfoFrame.AIN_voltage_mV.ToString("N0");
                tb_AnalogSetpoint.Text              = cDev.InfoFrame.AIN_SP.ToString("N0");
                // PWM is printed with the default format, without group separators.
                tb_pwm.Text                         = cDev.InfoFrame.Motor_PWM.ToString();
                tb_MotorSupply.Text                 = cDev.InfoFrame.MotorSupply_mV.ToString("N0");
                tb_DrvTemperature.Text              = cDev.InfoFrame.Temperature.ToString("N0");
                tb_EncoderMasterSetpoint.Text       = cDev.InfoFrame.ExtEncoder.ToString("N0");
                tb_StepDirSetpoint.Text             = cDev.InfoFrame.StepDir.ToString("N0");
                tb_JogABSetpoint.Text               = cDev.InfoFrame.JogAB.ToString("N0");

                // The progress bar is only updated for voltages from 0 to 9999 mV. A reading
                // outside that range leaves the bar at its previous position, while the text box
                // above still shows the reading.
                if((cDev.InfoFrame.AIN_voltage_mV < 10000) && (cDev.InfoFrame.AIN_voltage_mV >= 0)) 
                {
                    pg_adc.Value                    = cDev.InfoFrame.AIN_voltage_mV;
                }

                // Each input bit colours one box. Bits 0 to 7 drive i0 to i7, and bits 8 to 10
                // (256, 512, 1024) drive i10 to i12. For example, Inputs = 0x105 lights i0, i2 and
                // i10 and greys all the others.
                tb_i0.BackColor = (cDev.InfoFrame.Inputs & 1) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i1.BackColor = (cDev.InfoFrame.Inputs & 2) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i2.BackColor = (cDev.InfoFrame.Inputs & 4) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i3.BackColor = (cDev.InfoFrame.Inputs & 8) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i4.BackColor = (cDev.InfoFrame.Inputs & 16) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i5.BackColor = (cDev.InfoFrame.Inputs & 32) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i6.BackColor = (cDev.InfoFrame.Inputs & 64) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i7.BackColor = (cDev.InfoFrame.Inputs & 128) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i10.BackColor = (cDev.InfoFrame.Inputs & 256) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i11.BackColor = (cDev.InfoFrame.Inputs & 512) == 0 ? cDev.noColor : cDev.activeColor;
                tb_i12.BackColor = (cDev.InfoFrame.Inputs & 1024) == 0 ? cDev.noColor : cDev.activeColor;
                // Output bits 0 to 4 map to boxes o0 to o4. Higher output bits are not shown.
                tb_o0.BackColor = (cDev.InfoFrame.Outputs & 1) == 0 ? cDev.noColor : cDev.activeColor;
                tb_o1.BackColor = (cDev.InfoFrame.Outputs & 2) == 0 ? cDev.noColor : cDev.activeColor;
                tb_o2.BackColor = (cDev.InfoFrame.Outputs & 4) == 0 ? cDev.noColor : cDev.activeColor;
                tb_o3.BackColor = (cDev.InfoFrame.Outputs & 8) == 0 ? cDev.noColor : cDev.activeColor;
                tb_o4.BackColor = (cDev.InfoFrame.Outputs & 16) == 0 ? cDev.noColor : cDev.activeColor;
                // Only the low 8 bits of Signals are shown here: bits 0 to 6 map to s0 to s6, and
                // bit 7 maps to sdir. Bit 1 (s1) is painted red instead of activeColor when set.
                tb_s0.BackColor = (cDev.InfoFrame.Signals & 1u) == 0 ? cDev.noColor : cDev.activeColor;
                tb_s1.BackColor = (cDev.InfoFrame.Signals & 2u) == 0 ? cDev.noColor : Color.Red;
                tb_s2.BackColor = (cDev.InfoFrame.Signals & 4u) == 0 ? cDev.noColor : cDev.activeColor;
                tb_s3.BackColor = (cDev.InfoFrame.Signals & 8u) == 0 ? cDev.noColor : cDev.activeColor;
                tb_s4.BackColor = (cDev.InfoFrame.Signals & 16u) == 0 ? cDev.noColor : cDev.activeColor;
                tb_s5.BackColor = (cDev.InfoFrame.Signals & 32u) == 0 ? cDev.noColor : cDev.activeColor;
                tb_s6.BackColor = (cDev.InfoFrame.Signals & 64u) == 0 ? cDev.noColor : cDev.activeColor;
                tb_sdir.BackColor = (cDev.InfoFrame.Signals & 128u) == 0 ? cDev.noColor : cDev.activeColor;


                // VirtualIo uses the same bit-to-box map as Inputs, but it changes the border
                // instead of the colour. A set bit gives Fixed3D and a clear bit gives
                // FixedSingle, so a box can show its input colour and its VirtualIo bit at the
                // same time.
                tb_i0.BorderStyle = (cDev.InfoFrame.VirtualIo & 1) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i1.BorderStyle = (cDev.InfoFrame.VirtualIo & 2) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i2.BorderStyle = (cDev.InfoFrame.VirtualIo & 4) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i3.BorderStyle = (cDev.InfoFrame.VirtualIo & 8) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i4.BorderStyle = (cDev.InfoFrame.VirtualIo & 16) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i5.BorderStyle = (cDev.InfoFrame.VirtualIo & 32) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i6.BorderStyle = (cDev.InfoFrame.VirtualIo & 64) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i7.BorderStyle = (cDev.InfoFrame.VirtualIo & 128) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i10.BorderStyle = (cDev.InfoFrame.VirtualIo & 256) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i11.BorderStyle = (cDev.InfoFrame.VirtualIo & 512) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                tb_i12.BorderStyle = (cDev.InfoFrame.VirtualIo & 1024) == 0 ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
                
                // Setpoints.
                UInt32 read_binary = (cDev.InfoFrame.Signals & 0x0F00u) >> 8;
                // read_binary (computed above) is bits 8 to 11 of Signals read as a number from 0
                // to 15. read_parallel is the position (1 to 10) of the lowest set bit among bits
                // 8 to 17. For example, Signals = 0x0300 gives binary 3 and parallel 1, and
                // Signals = 0x0400 gives binary 4 and parallel 3.
                UInt32 read_parallel = 0;
                // The scan stops at the first set bit, so if several parallel bits are on, the
                // lowest one wins.
                for (Int32 _j = 0; _j < 10; _j++) { if(((cDev.InfoFrame.Signals >> 8) & ((UInt32)(1 << _j))) > 0) { read_parallel = (UInt32)(_j+1); break; } } 

                // A result of zero is shown as register 16. For example, binary bits 8 to 11 all
                // clear display "R16", and so does a parallel read with no bit set, so the labels
                // always fall within R1 to R16.
                read_binary = read_binary == 0 ? 16 : read_binary;
                read_parallel = read_parallel == 0 ? 16 : read_parallel;

                // The "R" prefix matches the row labels that ListView_Fill writes.
                tb_binary.Text = "R" + read_binary.ToString();
                tb_paralel.Text = "R" + read_parallel.ToString();

                tb_PosError.Text = cDev.InfoFrame.PosError.ToString("N0");
                tb_SpeedError.Text = cDev.InfoFrame.SpeedError.ToString("N0");
                tb_CurrErr.Text = cDev.InfoFrame.CurrError.ToString("N0");
                // The profile mode name uses the same fallback to entry 0 when the value is beyond
                // the ProfileModes table.
                tb_Profile_Mode.Text = cDev.ProfileModes[cDev.InfoFrame.ProfileMode < cDev.ProfileModes.Length ? cDev.InfoFrame.ProfileMode : 0];
                
                // Error.
                mParametersProperty.Error = cDev.InfoFrame.ErrorState;
            }
        }

        /// <summary>
        /// Odswierza wszystkie pola w tablicy nastaw.
        /// </summary>
        /// <param name="inList">wskaznik tablicy atrybutów do odświerzenia</param>
        /// <param name="offset">offset wzgłedem którego będą odczytane wartości z tablicy "ustawień"</param>
        public void ListView_Fill(ListView inList, Int32 offset)
        {
            // ListView.Clear removes columns as well as items, so the three columns are rebuilt on
            // every call.
            inList.Clear();

            inList.View = System.Windows.Forms.View.Details;
            inList.Columns.Add("Rejestr        ");
            inList.Columns.Add("Wartość          ");
            inList.Columns.Add("Typ            ");
            // A width of -2 sizes each column to fit its header text. The trailing spaces in the
            // headers therefore act as minimum column widths.
            inList.Columns[0].Width = -2;
            inList.Columns[1].Width = -2;
            inList.Columns[2].Width = -2;
            // Rows are labelled R1 to R16, and row i reads array entry offset + i - 1. For
            // example, offset 16 fills R1 to R16 from entries 16 to 31, so both arrays must hold
            // at least offset + 16 entries.
            for(Int32 i = 1; i <= 16; i++) 
            {
                ListViewItem row = new ListViewItem();

                row.Text = "R" + i.ToString("0");
                row.SubItems.Add(mParametersProperty._modbus_SetpointValue[i + offset - 1].ToString());
                row.SubItems.Add(mParametersProperty._modbus_SetpointType[i + offset - 1].ToString());
                inList.Items.Add(row);
            }

            // Update repaints any invalidated area of the list at once, without waiting for the
            // message loop.
            inList.Update();
        }

        /// <summary>
        /// Event, zwraca "wykonuję" kursor, wydaje dwa ramki dla wszystkich 16 wartości aby uzyskać odpowiedz w trybie SPI FIFO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnListRefresh_Click(object sender, EventArgs e)
        {
            // The button's name chooses the table band and the list that shows the wait cursor. A
            // name that matches no case changes no cursor and leaves offset_by_active_tab at its
            // previous value, and GetList still runs with that value.
            Button BtnSender = sender as Button;
            switch (BtnSender.Name)
            {
                case "btn_OpenLoopRefresh":
                    offset_by_active_tab = 0;
                    lv1.Cursor = Cursors.WaitCursor;
                    break;

                case "btn_torquecontrol_refresh":
                    offset_by_active_tab = 16;
                    lv2.Cursor = Cursors.WaitCursor;
                    break;

                case "btn_speedcontrol_refresh":
                    offset_by_active_tab = 32;
                    lv3.Cursor = Cursors.WaitCursor;
                    break;

                case "btn_positioncontrol_refresh":
                    offset_by_active_tab = 48;
                    lv4.Cursor = Cursors.WaitCursor;
                    break;

                case "btn_mixed_refresh":
                    offset_by_active_tab = 64;
                    lv5.Cursor = Cursors.WaitCursor;
                    break;
            }
            // Only the requests are sent here. The list keeps its wait cursor until
            // Refresh_ListByIdx is called for an index in its band.
            GetList(offset_by_active_tab);
        }

        /// <summary>
        /// Wyślij żądanie dwukrotne, aby otrzymać wszystkie wartości (tryb FIFO)
        /// </summary>
        /// <param name="offset">offset względem którego będa pobierane wartości</param>
        public void GetList(UInt16 offset)
        {
            // For each of the 16 indices, request 126 is sent before request 127, which makes 32
            // requests per refresh. This mirrors Button_OnParamWrite, where 126 carries the value
            // and 127 the type.
            for(UInt16 i = offset; i < offset + 16; i++) 
            {
                mHidCom.UCMD_SETPOINT_RW_Request(126, i, 0);
                mHidCom.UCMD_SETPOINT_RW_Request(127, i, 0);
            }
        }

        /// <summary>
        /// Odświerz właściwy listview, i zwolnij przycisk odświerzania, na podstawie podanego indexu
        /// </summary>
        /// <param name="idx"></param>
        public void Refresh_ListByIdx(UInt16 idx)
        {
            // Each band of 16 indices belongs to one list. For example, idx 37 refills lv3
            // starting at offset 32, and an idx of 80 or more changes nothing.
            if(idx >= 0 && idx < 16) 
            {
                ListView_Fill(lv1, 0);
                lv1.Cursor = Cursors.Arrow;
            }
            else if(idx >= 16 && idx < 32) 
            {
                ListView_Fill(lv2, 16);
                lv2.Cursor = Cursors.Arrow;
            }
            else if(idx >= 32 && idx < 48) 
            {
                ListView_Fill(lv3, 32);
                lv3.Cursor = Cursors.Arrow;
            }
            else if(idx >= 48 && idx < 64) 
            {
                ListView_Fill(lv4, 48);
                lv4.Cursor = Cursors.Arrow;
            }
            else if(idx >= 64 && idx < 80) 
            {
                ListView_Fill(lv5, 64);
                lv5.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Metoda pomocnicza, zwraca offset tablicy z parametrami (ustawieniami) na podstawie nazwy przekazanego listview.
        /// </summary>
        /// <param name="my_listview"></param>
        /// <returns>offset, względem tablicy ustawien.</returns>
        public UInt16 Get_SetpointTableOffset_by_lv(System.Object my_listview)
        {
            // A null argument or one that is not a ListView leaves offset_by_active_tab unchanged
            // and returns it. Both this method and OnListRefresh_Click write the same shared
            // field.
            ListView list = my_listview as ListView;
            if(list != null) 
            {
                switch (list.Name)
                {
                    case "lv1":
                        offset_by_active_tab = 0;
                        break;
                    case "lv2":
                        offset_by_active_tab = 16;
                        break;
                    case "lv3":
                        offset_by_active_tab = 32;
                        break;
                    case "lv4":
                        offset_by_active_tab = 48;
                        break;
                    case "lv5":
                        offset_by_active_tab = 64;
                        break;
                }
            }
            return offset_by_active_tab;
        }

        /// <summary>
        /// Przemapowanie tablicy nastaw na właściwe suwaki.
        /// Zdarzenie obsługujące wyświetlania nastaw, po przejsciu ze strony na strone lv.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Actual_lv is stored for Button_OnParamWrite. Select_ParamControls must run before
            // the loop, because the loop writes through the control references it sets.
            ListView MyListView = sender as ListView;
            Actual_lv = MyListView;
            Select_ParamControls(MyListView);
            
            // When nothing is selected, for example on the deselect half of a selection change,
            // the loop does not run and the edit controls keep their contents. With several rows
            // selected, the last one wins.
            foreach(ListViewItem SelectedItem in MyListView.SelectedItems) 
            {
                // The combo is matched on the row label, such as "R5". If the label is not among
                // its items, IndexOf returns -1 and the selection is cleared.
                cb_setpoint.SelectedIndex = cb_setpoint.Items.IndexOf(SelectedItem.SubItems[0].Text);
                tb_value.Text = SelectedItem.SubItems[1].Text;
                // FindStringExact matches the whole string, ignoring case, and returns -1 when
                // there is no match. The check below then falls back to the first type.
                cb_type.SelectedIndex = cb_type.FindStringExact(SelectedItem.SubItems[2].Text);

                if(cb_type.SelectedIndex < 0) 
                {
                    cb_type.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Funkfa pomocnicza, obslugi racji nastaw, przypisanie poprawnych racji nastaw dla odpowiednich uchwytów.
        /// </summary>
        private void Select_ParamControls (ListView my_listview)
        {
            // A list name that matches no case leaves the three references pointing at the
            // controls chosen previously.
            switch (my_listview.Name)
            {
                case "lv1":
                    cb_setpoint = cb_ParamIdx1;
                    cb_type     = cb_ParamType1;
                    tb_value    = tb_ParamValue1;
                    break;
                case "lv2":
                    cb_setpoint = cb_ParamIdx2;
                    cb_type     = cb_ParamType2;
                    tb_value    = tb_ParamValue2;
                    break;
                case "lv3":
                    cb_setpoint = cb_ParamIdx3;
                    cb_type     = cb_ParamType3;
                    tb_value    = tb_ParamValue3;
                    break;
                case "lv4":
                    cb_setpoint = cb_ParamIdx4;
                    cb_type     = cb_ParamType4;
                    tb_value    = tb_ParamValue4;
                    break;
                case "lv5":
                    cb_setpoint = cb_ParamIdx5;
                    cb_type     = cb_ParamType5;
                    tb_value    = tb_ParamValue5;
                    break;
            }
        }
        /// <summary>
        /// Przycisk do nagrywania nastaw pochodzących z suwaków
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_OnParamWrite (object sender, EventArgs e)
        {
            try
            {
                // The register number is rebuilt from the label and the band offset. For example,
                // "R5" selected on lv2 gives 5 + 16 - 1 = 20, the same array index that
                // ListView_Fill used for that row.
                UInt16 offset = Get_SetpointTableOffset_by_lv(Actual_lv);
                UInt16 set_cb_setpoint = (UInt16)(Convert.ToUInt16(cb_setpoint.Text.Replace("R", "")) + offset - 1);
                // All three conversions happen before any request is sent. Non-numeric or
                // out-of-range text throws FormatException or OverflowException, and an unknown
                // type name makes Enum.Parse throw ArgumentException, so nothing is written in
                // those cases.
                Int32 set_tb_value     = Convert.ToInt32(tb_value.Text);
                Byte set_cb_type      = (Byte)((ParametersProperty.eSetpointType)Enum.Parse(typeof(ParametersProperty.eSetpointType), cb_type.Text));
                
                // The value is written with request 126 and the type with request 127. The same
                // two read requests that GetList uses are then sent for this one index.
                mHidCom.UCMD_SETPOINT_W_Request(126, set_cb_setpoint,set_tb_value);
                mHidCom.UCMD_SETPOINT_W_Request(127, set_cb_setpoint,set_cb_type);

                mHidCom.UCMD_SETPOINT_RW_Request(126, set_cb_setpoint,0);
                mHidCom.UCMD_SETPOINT_RW_Request(127, set_cb_setpoint,0);
            }
            catch
            {
                // Every exception from the block, including any raised by the request calls, ends
                // in this single generic message.
                MessageBox.Show("Błędna wartość.");
            }
        }

        /// <summary>
        /// Metoda przypisana wielu przyciskom dla szybkiego rozwijania menu z cyklem listy wartości "nastaw" 
        /// gdzie nastawa to liczba któa mając przypisany typ np. Speed_rpm modifykuje wartość regulacji (dla danego trybu pracy).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_OnSetpoint(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // The button caption, such as "R7", gives the setpoint index 7 by removing the "R".
            UInt16 _SetpointIdx = System.Convert.ToUInt16(btn.Text.Replace("R", ""));

            // The index is stored before it is written to the drive, and the text box then shows
            // the value held in the table for that index.
            mParametersProperty._Modbus_SP = _SetpointIdx;
            mHidCom.UCMD_W_Request((int)UsbRequestNumber.USB__SP_MODBUS_INDEX);

            // The text box shows whatever the local table held for this index at the moment of the
            // click.
            tb_MODBUS_value.Text = mParametersProperty.GetSPvalue_FromTab(_SetpointIdx).ToString();
        }

        /// <summary>
        /// Metoda segmentacyjna, przyporządkowanie do pola tekstowego tab - szybkiej tabeli nastaw
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlTypeTabsSelected(object sender, TabControlEventArgs e)
        {
            // Each tab is mapped to its refresh button, so selecting a tab runs the same refresh
            // as a click. Passing null for the event arguments is fine because OnListRefresh_Click
            // never reads them.
            switch (e.TabPage.Name)
            {
                case "tabPage1":
                    OnListRefresh_Click(this.btn_OpenLoopRefresh, null);
                    break;
                case "tabPage2":
                    OnListRefresh_Click(this.btn_torquecontrol_refresh, null);
                    break;
                case "tabPage3":
                    OnListRefresh_Click(this.btn_speedcontrol_refresh, null);
                    break;
                case "tabPage4":
                    OnListRefresh_Click(this.btn_positioncontrol_refresh, null);
                    break;
                case "tabPage5":
                    OnListRefresh_Click(this.btn_mixed_refresh, null);
                    break;
            }           
        }
        
        /// <summary>
        /// Funkcja gui, dla przejścia panelu w lewą strone i wyświetleniu panelu prawego.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSplitMouseEnter(object sender, EventArgs e) 
        {
            // Each mouse entry toggles the collapsed state of Panel2 while the checkbox is on, so
            // entering twice restores the previous layout.
            if (chb_panelEN.Checked == true) 
            {
                this.splitContainer1.Panel2Collapsed = !this.splitContainer1.Panel2Collapsed;
            }
        }
        
        /// <summary>
        /// Przełaczenie trybu pracy "urządzenia silnika krokowego"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ChangeDevMode(object sender, EventArgs e)
        {
            // These branches set the ModeOfController property, while UpdateStatusParam writes the
            // _ModeOfController field. For torque, speed and position, the radio buttons choose
            // the variant. If neither is checked, a message is shown and the mode is left
            // unchanged.
            var btn = sender as Button;
            switch (btn.Name)
            {
                case "btn_ActivateOpenLoop":
                    mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_OPEN_LOOP;
                    break;
                case "btn_ActivateTorque":
                    if(rb_CurrentSpeed_LimOff.Checked == true) { mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_TORQUE_CONTROL; }
                    else if(rb_CurrentSpeed_LimOn.Checked == true) { mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_TORQUE_CONTROL_WITH_MAX_SPEED_LIMIT; }
                    else MessageBox.Show("Select Speed Limit Mode");
                    break;
                case "btn_ActivateSpeed":
                    if(rb_SpeedProfileOff.Checked == true) { mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_SPEED_CONTROL; }
                    else if(rb_SpeedProfileOn.Checked == true) { mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_SPEED_CONTROL_WITH_PROFILE; }
                    else MessageBox.Show("Select Speed Profile Mode");
                    break;
                case "btn_ActivatePosition":
                    if(rb_PositionProfileOff.Checked == true) { mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_POSITION_CONTROL; }
                    else if(rb_PositionProfileOn.Checked == true) { mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_POSITION_CONTROL_WITH_PROFILE; }
                    else MessageBox.Show("Select Speed Profile Mode");
                    break;
                case "btn_ActivateMixed":
                    mParametersProperty.ModeOfController = ParametersProperty.eControllerMode.MODE_TRAJECTORY;
                    break;
            }
        }

        /// <summary>
        /// Odświerza warunki pracy i wykonalności parametrów dla zmiennych parametrów gui, kiedy następuje 
        /// "zmiana strony" nastaw.
        /// </summary>
        public void OnSelectedSetpointChange()
        {
            // Each setpoint mode enables only the display controls for its own source and disables
            // the rest. The binary and parallel input modes disable every group. A mode with no
            // case here leaves the controls as they were.
            switch (mParametersProperty.ModeOfSetpoint)
            {
                case ParametersProperty.eSetpointMode.SP_ANALOG_IN:
                    this.lb_AIN.Enabled                         = true;
                    this.tb_ADC_AIN.Enabled                     = true;
                    this.lb_AnalogSetpoint.Enabled              = true;
                    this.tb_AnalogSetpoint.Enabled              = true;
                    this.lb_EnkoderMasterSetpoint.Enabled       = false;
                    this.tb_EncoderMasterSetpoint.Enabled       = false;
                    this.lb_StepDirSetpoint.Enabled             = false;
                    this.tb_StepDirSetpoint.Enabled             = false;
                    this.lb_JogABSetpoint.Enabled               = false;
                    this.tb_JogABSetpoint.Enabled               = false;
                    this.gb_ModbusSetpointPanel.Enabled         = false;
                    break;
                case ParametersProperty.eSetpointMode.SP_INPUTS_BINARY:
                    this.lb_AIN.Enabled                         = false;
                    this.tb_ADC_AIN.Enabled                     = false;
                    this.lb_AnalogSetpoint.Enabled              = false;
                    this.tb_AnalogSetpoint.Enabled              = false;
                    this.lb_EnkoderMasterSetpoint.Enabled       = false;
                    this.tb_EncoderMasterSetpoint.Enabled       = false;
                    this.lb_StepDirSetpoint.Enabled             = false;
                    this.tb_StepDirSetpoint.Enabled             = false;
                    this.lb_JogABSetpoint.Enabled               = false;
                    this.tb_JogABSetpoint.Enabled               = false;
                    this.gb_ModbusSetpointPanel.Enabled         = false;
                    break;
                case ParametersProperty.eSetpointMode.SP_INPUTS_PARALEL:
                    this.lb_AIN.Enabled                         = false;
                    this.tb_ADC_AIN.Enabled                     = false;
                    this.lb_AnalogSetpoint.Enabled              = false;
                    this.tb_AnalogSetpoint.Enabled              = false;
                    this.lb_EnkoderMasterSetpoint.Enabled       = false;
                    this.tb_EncoderMasterSetpoint.Enabled       = false;
                    this.lb_StepDirSetpoint.Enabled             = false;
                    this.tb_StepDirSetpoint.Enabled             = false;
                    this.lb_JogABSetpoint.Enabled               = false;
                    this.tb_JogABSetpoint.Enabled               = false;
                    this.gb_ModbusSetpointPanel.Enabled         = false;
                    break;
                // The Modbus mode enables only the Modbus setpoint panel and turns off all the
                // monitoring fields.
                case ParametersProperty.eSetpointMode.SP_MODBUS:
                    this.lb_AIN.Enabled                         = false;
                    this.tb_ADC_AIN.Enabled                     = false;
                    this.lb_AnalogSetpoint.Enabled              = false;
                    this.tb_AnalogSetpoint.Enabled              = false;
                    this.lb_EnkoderMasterSetpoint.Enabled       = false;
                    this.tb_EncoderMasterSetpoint.Enabled       = false;
                    this.lb_StepDirSetpoint.Enabled             = false;
                    this.tb_StepDirSetpoint.Enabled             = false;
                    this.lb_JogABSetpoint.Enabled               = false;
                    this.tb_JogABSetpoint.Enabled               = false;
                    this.gb_ModbusSetpointPanel.Enabled         = true;
                    break;
                case ParametersProperty.eSetpointMode.SP_INTERFACE_ENC:
                    this.lb_AIN.Enabled                         = false;
                    this.tb_ADC_AIN.Enabled                     = false;
                    this.lb_AnalogSetpoint.Enabled              = false;
                    this.tb_AnalogSetpoint.Enabled              = false;
                    this.lb_EnkoderMasterSetpoint.Enabled       = true;
                    this.tb_EncoderMasterSetpoint.Enabled       = true;
                    this.lb_StepDirSetpoint.Enabled             = false;
                    this.tb_StepDirSetpoint.Enabled             = false;
                    this.lb_JogABSetpoint.Enabled               = false;
                    this.tb_JogABSetpoint.Enabled               = false;
                    this.gb_ModbusSetpointPanel.Enabled         = false;
                    break;
                case ParametersProperty.eSetpointMode.SP_INTERFACE_STEP_DIR:
                    this.lb_AIN.Enabled                         = false;
                    this.tb_ADC_AIN.Enabled                     = false;
                    this.lb_AnalogSetpoint.Enabled              = false;
                    this.tb_AnalogSetpoint.Enabled              = false;
                    this.lb_EnkoderMasterSetpoint.Enabled       = false;
                    this.tb_EncoderMasterSetpoint.Enabled       = false;
                    this.lb_StepDirSetpoint.Enabled             = true;
                    this.tb_StepDirSetpoint.Enabled             = true;
                    this.lb_JogABSetpoint.Enabled               = false;
                    this.tb_JogABSetpoint.Enabled               = false;
                    this.gb_ModbusSetpointPanel.Enabled         = false;
                    break;
                case ParametersProperty.eSetpointMode.SP_INTERFACE_JOG_AB:
                    this.lb_AIN.Enabled                         = false;
                    this.tb_ADC_AIN.Enabled                     = false;
                    this.lb_AnalogSetpoint.Enabled              = false;
                    this.tb_AnalogSetpoint.Enabled              = false;
                    this.lb_EnkoderMasterSetpoint.Enabled       = false;
                    this.tb_EncoderMasterSetpoint.Enabled       = false;
                    this.lb_StepDirSetpoint.Enabled             = false;
                    this.tb_StepDirSetpoint.Enabled             = false;
                    this.lb_JogABSetpoint.Enabled               = true;
                    this.tb_JogABSetpoint.Enabled               = true;
                    this.gb_ModbusSetpointPanel.Enabled         = false;
                    break;
                // This mode enables the same controls as SP_ANALOG_IN, namely the voltage and the
                // analog setpoint.
                case ParametersProperty.eSetpointMode.SP_INTERFACE_ANALOG_AND_PARALLEL:
                    this.lb_AIN.Enabled                         = true;
                    this.tb_ADC_AIN.Enabled                     = true;
                    this.lb_AnalogSetpoint.Enabled              = true;
                    this.tb_AnalogSetpoint.Enabled              = true;
                    this.lb_EnkoderMasterSetpoint.Enabled       = false;
                    this.tb_EncoderMasterSetpoint.Enabled       = false;
                    this.lb_StepDirSetpoint.Enabled             = false;
                    this.tb_StepDirSetpoint.Enabled             = false;
                    this.lb_JogABSetpoint.Enabled               = false;
                    this.tb_JogABSetpoint.Enabled               = false;
                    this.gb_ModbusSetpointPanel.Enabled         = false;
                    break;
            }
        }

        private void KonfiguracjaWeWyToolStripMenuItemClick(object sender, EventArgs e)
        {
            UstawieniaIO ConfigWindow = new UstawieniaIO(this);
            // Request 121 for the signal map is sent before the dialog opens. The dialog runs
            // modally, and it is disposed here because a form shown with ShowDialog is not
            // disposed when it closes.
            mHidCom.RequestPack<cDev.sSignalMap>(121);
            ConfigWindow.ShowDialog();
            ConfigWindow.Dispose();
        }

        /// <summary>
        /// otworzenie okna dla obłsugi błędów.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ObsługaBłędówToolStripMenuItemClick(object sender, EventArgs e)
        {
            // A single window is created on first use and reused on later clicks. Show opens it
            // without blocking the main form.
            if(mObsluga == null) 
            {
                mObsluga = new ObslugaBledow(this);
            }
            mObsluga.Show();
        }

        /// <summary>
        /// Obsługa wirtualnych przycisków (tylko na trybie usart)
        /// </summary>
        void IoChangeClick(object sender, EventArgs e)
        {
            // The box's caption selects the value of Toggle_IO. Inputs "0.0" to "0.7" give 0 to 7,
            // "1.0" to "1.2" give 8 to 10, and outputs Q0 to Q4 give 11 to 15.
            TextBox textBox = sender as TextBox;
            switch(textBox.Text)
            {
                case "0.0": Toggle_IO = 0 ; break;
                case "0.1": Toggle_IO = 1 ; break;
                case "0.2": Toggle_IO = 2 ; break;
                case "0.3": Toggle_IO = 3 ; break;
                case "0.4": Toggle_IO = 4 ; break;
                case "0.5": Toggle_IO = 5 ; break;
                case "0.6": Toggle_IO = 6 ; break;
                case "0.7": Toggle_IO = 7 ; break;
                case "1.0": Toggle_IO = 8 ; break;
                case "1.1": Toggle_IO = 9 ; break;
                case "1.2": Toggle_IO = 10; break;
                case "Q0":  Toggle_IO = 11; break;
                case "Q1":  Toggle_IO = 12; break;
                case "Q2":  Toggle_IO = 13; break;
                case "Q3":  Toggle_IO = 14; break;
                case "Q4":  Toggle_IO = 15; break;
                       default: MessageBox.Show("Brak wejśćia."); break;
            }
            // Request 118 is sent in every case. After an unmatched caption it therefore carries
            // whatever value Toggle_IO held before.
            mHidCom.UCMD_W_Request(118);
        }
        #endregion
        #region Dekonstruktor komponentów interfejsu

        /// <summary>
        /// Disposes resources used by this form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only when called with disposing true. The base
            // form is disposed on both paths.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
