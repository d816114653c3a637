/*
 * Drives the main window's editing controls, mostly through a DriveSession that pairs its Form
 * with a Drive, and checks both what the window shows and the bytes the session reports as stored
 * under a given number. A typical test sets a control, fires its button or Enter, and then calls
 * Settle or polls with Pump until the window catches up. Tests that build a bare MainForm instead
 * check that invalid input raises a message and leaves no matching frame in mHidCom.OutFrames.
 */
using System;
using System.Windows.Forms;
using AlneTix;
using Xunit;

namespace AlneTix.Tests
{
    public class EditingTests
    {
        [Fact]
        public void ActivateModeOnEachTabSwitchesTab()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                // Each tuple holds the activate button, the name of a radio button to check first
                // or null, the mode the drive is expected to store, and the index of the tab that
                // owns the button.
                var modes = new[]
                {
                    Tuple.Create(form.btn_ActivateTorque, "rb_CurrentSpeed_LimOn", ParametersProperty.eControllerMode.MODE_TORQUE_CONTROL_WITH_MAX_SPEED_LIMIT, 1),
                    Tuple.Create(form.btn_ActivateSpeed, "rb_SpeedProfileOff", ParametersProperty.eControllerMode.MODE_SPEED_CONTROL, 2),
                    Tuple.Create(form.btn_ActivatePosition, "rb_PositionProfileOn", ParametersProperty.eControllerMode.MODE_POSITION_CONTROL_WITH_PROFILE, 3),
                    Tuple.Create(form.btn_ActivateMixed, (string)null, ParametersProperty.eControllerMode.MODE_TRAJECTORY, 4),
                    Tuple.Create(form.btn_ActivateOpenLoop, (string)null, ParametersProperty.eControllerMode.MODE_OPEN_LOOP, 0),
                };
                foreach (var mode in modes)
                {
                    form.ControlTypeTabs.SelectedIndex = mode.Item4;
                    if (mode.Item2 != null)
                        DriveSession.Find<RadioButton>(form, mode.Item2).Checked = true;
                    mode.Item1.PerformClick();
                    // Moving to the next tab, with 4 wrapping to 0 through the modulo, makes the
                    // following Pump prove that activation brings the owning tab back; for torque
                    // the tab goes from 1 to 2 and must return to 1.
                    form.ControlTypeTabs.SelectedIndex = (mode.Item4 + 1) % 5;

                    Assert.True(DriveSession.Pump(() => form.ControlTypeTabs.SelectedIndex == mode.Item4));
                    // The stored bytes under 0x08 are read as an unsigned 16-bit value and
                    // compared with the mode, so the write is checked on the session's side and
                    // not only in the form.
                    Assert.Equal((ushort)mode.Item3, BitConverter.ToUInt16(s.Stored(0x08), 0));
                    Assert.True(DriveSession.Pump(() => form.tb_Status_ControllerState.Text == cDev.ControlerModeNames[(int)mode.Item3]));
                }
            }
        }

        [Fact]
        public void ActivateWithoutRadioAsksAndWritesNothing()
        {
            // No drive session is attached, so only the form's queued frames and its parameter
            // object are observed.
            using (MainForm form = new MainForm())
            {
                form.Show();
                Button[] activateButtons = { form.btn_ActivateTorque, form.btn_ActivateSpeed, form.btn_ActivatePosition };
                for (int tab = 1; tab <= 3; tab++)
                {
                    Button activate = activateButtons[tab - 1];
                    form.ControlTypeTabs.SelectedIndex = tab;
                    // MessageOf returns the text of a message raised while the action runs;
                    // non-null here means that clicking activate on tabs 1 to 3 with no radio
                    // chosen is expected to ask the user.
                    Assert.NotNull(DriveSession.MessageOf(() => activate.PerformClick()));
                    // Checked on every pass, so a frame queued by an earlier tab would also fail a
                    // later pass.
                    Assert.DoesNotContain(form.mHidCom.OutFrames, f => f[1] == 0x88);
                    Assert.Equal(ParametersProperty.eControllerMode.MODE_NO_ACTIVE_MODE, form.mParametersProperty.ModeOfController);
                }
            }
        }

        [Fact]
        public void SetpointSourceRadioWritesModeAndEnablesItsFields()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                form.rb_jogAB.PerformClick();
                // Settle lets the write complete before the stored value is read; the enabled
                // states show that choosing JOG AB turns on only its own setpoint field.
                s.Settle();
                Assert.Equal((ushort)ParametersProperty.eSetpointMode.SP_INTERFACE_JOG_AB, BitConverter.ToUInt16(s.Stored(0x09), 0));
                Assert.True(form.tb_JogABSetpoint.Enabled);
                Assert.False(form.tb_AnalogSetpoint.Enabled);
                Assert.False(form.gb_ModbusSetpointPanel.Enabled);

                form.rb_mbus.PerformClick();
                s.Settle();
                Assert.Equal((ushort)ParametersProperty.eSetpointMode.SP_MODBUS, BitConverter.ToUInt16(s.Stored(0x09), 0));
                Assert.True(form.gb_ModbusSetpointPanel.Enabled);
                Assert.False(form.tb_JogABSetpoint.Enabled);

                // No Settle is used here: the enabled flags are expected to flip at once, turning
                // adcMin and adcMax on and adcGain and adcOffset off.
                form.rb_MinMax.PerformClick();
                Assert.True(form.tb_adcMin.Enabled && form.tb_adcMax.Enabled);
                Assert.False(form.tb_adcGain.Enabled || form.tb_adcOffset.Enabled);
            }
        }

        [Fact]
        public void ScalingEnterWritesAndReadsBackTheOthers()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                // Junk text in tb_adcMax makes the next Pump meaningful, since it only passes once
                // a read-back after the offset write has replaced the text with 10000.
                form.tb_adcMax.Text = "typed";
                // ToString formats the number in the current culture's format.
                DriveSession.PressEnter(form.tb_adcOffset, 12.5f.ToString());
                Assert.True(DriveSession.Pump(() => form.tb_adcMax.Text == 10000f.ToString()));
                Assert.Equal(12.5f, BitConverter.ToSingle(s.Stored(0x2A), 0));

                // Text that does not parse is expected to be dropped before any write: no frame
                // with 0xA9 as its second byte is queued, and adcGain keeps its value of 1.
                DriveSession.PressEnter(form.tb_adcGain, "abc");
                Assert.DoesNotContain(form.mHidCom.OutFrames, f => f[1] == 0xA9);
                Assert.Equal(1f, form.mParametersProperty.adcGain);
            }
        }

        [Fact]
        public void ProfileAndSpeedLimitEnterWritesAndPairedBoxFollows()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                DriveSession.PressEnter(form.tb_vM1, "2000");
                // Both edits go in before a single Settle; tb_CurrentSpeedLimit is looked up by
                // name with Find rather than through a form field.
                DriveSession.PressEnter(DriveSession.Find<TextBox>(form, "tb_CurrentSpeedLimit"), "800");
                s.Settle();

                Assert.Equal(2000f, BitConverter.ToSingle(s.Stored(0x24), 0));
                // tb_vM2 is the paired box and is expected to show the same 2000 once the write
                // has been read back.
                Assert.True(DriveSession.Pump(() => form.tb_vM2.Text == "2000"));
                // The speed limit is read as an unsigned 16-bit integer while the profile value is
                // a float, so each uses the matching BitConverter call.
                Assert.Equal(800, BitConverter.ToUInt16(s.Stored(0x35), 0));

                // After the invalid entry the stored float must still be 2000, so bad text never
                // reaches the drive.
                DriveSession.PressEnter(form.tb_vM1, "abc");
                s.Settle();
                Assert.Equal(2000f, BitConverter.ToSingle(s.Stored(0x24), 0));
            }
        }

        [Fact]
        public void SetpointTableRowIsEditedWrittenAndReadBack()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                form.ControlTypeTabs.SelectedIndex = 1;
                // After switching to tab 1, the test waits for lv2 to hold all 16 rows.
                Assert.True(DriveSession.Pump(() => form.lv2.Items.Count == 16));
                // Rows are labelled from R1, so selecting index 2 loads R3 into the edit boxes,
                // and its value is 0 at this point.
                form.lv2.Items[2].Selected = true;
                Assert.Equal("R3", form.cb_ParamIdx2.Text);
                Assert.Equal("0", form.tb_ParamValue2.Text);

                // Type index 1 is expected to appear in the row as PRAD_WZGLEDNIE after Enter
                // writes the value; column 1 holds the value and column 2 the type.
                form.cb_ParamType2.SelectedIndex = 1;
                DriveSession.PressEnter(form.tb_ParamValue2, "1234");
                Assert.True(DriveSession.Pump(() => form.lv2.Items[2].SubItems[2].Text == "PRAD_WZGLEDNIE"));
                Assert.Equal("1234", form.lv2.Items[2].SubItems[1].Text);
            }
        }

        [Fact]
        public void BadSetpointValueSaysSo()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The row is added by hand because no session fills lv1; its three columns are
                // label, value and type.
                form.lv1.Items.Add(new ListViewItem(new[] { "R1", "0", "PWM_BEZWZGLEDNIE" }));
                form.lv1.Items[0].Selected = true;
                form.tb_ParamValue1.Text = "12x";

                // 12x fails to parse, so the save button is expected to show this message and
                // queue no frame whose second byte is 0xFE or 0xFF.
                Assert.Equal("Błędna wartość.", DriveSession.MessageOf(() => form.btn_SaveParam1.PerformClick()));
                Assert.DoesNotContain(form.mHidCom.OutFrames, f => f[1] == 0xFE || f[1] == 0xFF);
            }
        }

        [Fact]
        public void RegisterButtonWritesIndexAndShowsActivePageValue()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                // The frame passed to Answer has 0xFE in byte 1, 2 in byte 3 and the int 77 in
                // bytes 5 to 8; after the refresh, 77 is expected in row index 2, the one labelled
                // R3.
                byte[] write = new byte[64];
                write[1] = 0xFE;
                write[3] = 2;
                BitConverter.GetBytes(77).CopyTo(write, 5);
                s.Drive.Answer(write);
                form.btn_OpenLoopRefresh.PerformClick();
                Assert.True(DriveSession.Pump(() => form.lv1.Items.Count == 16 && form.lv1.Items[2].SubItems[1].Text == "77"));

                // btn_SP3 picks R3: its value 77 is copied at once, the label follows after a
                // Pump, and index 3 is stored as a 16-bit value under 0x31.
                form.btn_SP3.PerformClick();
                Assert.Equal("77", form.tb_MODBUS_value.Text);
                Assert.True(DriveSession.Pump(() => form.tb_MODBUS_SP.Text == "R3"));
                Assert.Equal(3, BitConverter.ToUInt16(s.Stored(0x31), 0));
            }
        }

        [Fact]
        public void ClickingInputTogglesItOnDrive()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                // OnClick is raised directly on the text box, and the first click is expected to
                // turn tb_i11 to activeColor.
                DriveSession.Raise(form.tb_i11, "OnClick", EventArgs.Empty);
                Assert.True(DriveSession.Pump(() => form.tb_i11.BackColor == cDev.activeColor));
                // Settle lets the first change complete before the second click, which must toggle
                // the colour back to noColor.
                s.Settle();
                DriveSession.Raise(form.tb_i11, "OnClick", EventArgs.Empty);
                Assert.True(DriveSession.Pump(() => form.tb_i11.BackColor == cDev.noColor));
            }
        }
    }
}
