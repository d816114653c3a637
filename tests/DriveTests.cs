/*
 * Runs the main window end to end against the test drive through DriveSession, which puts the
 * drive on a free loopback port, points the program at it and waits for the first exchange to
 * finish. Each test changes one side, either the drive's status record through Command or the
 * window's controls and parameters. It then pumps the message loop until the other side shows the
 * change or the timeout fails the assertion.
 */
using System.ComponentModel;
using AlneTix;
using Xunit;

namespace AlneTix.Tests
{
    public class DriveTests
    {
        [Fact]
        public void ConnectReadsDriveConfiguration()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                // The drive answers code 0x05 with the bytes 1..12, shown as an ID beginning
                // 01020304. The later values come from its identity strings and its initial stored
                // table, which holds 0.8, 10000, 1500 and SP_MODBUS.
                Assert.True(DriveSession.Pump(() => form.lb_Uniq_ID.Text.StartsWith("ID: 01020304")));
                Assert.Equal("Połączony", form.tb_ConnectionState.Text);
                Assert.Equal("Napęd testowy", form.tb_DeviceName.Text);
                Assert.Equal("Wersja: 0.1", form.lb_Firmware.Text);
                Assert.Equal("HW: stub", form.lb_Hardware.Text);
                Assert.Equal("REV: 1", form.lb_Revision.Text);
                Assert.Equal(0.8f, form.mParametersProperty.Vel_Kp);
                Assert.Equal(10000f.ToString(), form.tb_adcMax.Text);
                Assert.Equal(1500f.ToString(), form.tb_vM1.Text);
                Assert.True(form.rb_mbus.Checked);
            }
        }

        [Fact]
        public void LiveStatusShowsDriveRecord()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                s.Drive.Command("Position_steps 1200");
                // Inputs 4 sets only bit 2, so input 2 is lit and input 0 is not; Signals 2 sets
                // signal bit 1, which is expected in red.
                s.Drive.Command("Inputs 4");
                s.Drive.Command("Signals 2");

                Assert.True(DriveSession.Pump(() => form.tb_MotorPosition_steps.Text == 1200.ToString("N0")));
                Assert.Equal(cDev.activeColor, form.tb_i2.BackColor);
                Assert.Equal(cDev.noColor, form.tb_i0.BackColor);
                Assert.Equal(System.Drawing.Color.Red, form.tb_s1.BackColor);
                Assert.Equal(cDev.DriverModeNames[2], form.tb_Status_DriverState.Text);
                Assert.Equal(cDev.ControlerModeNames[1], form.tb_Status_ControllerState.Text);
                Assert.True(DriveSession.Pump(() => form.slb_InPacketCount.Text != "0"));
            }
        }

        [Fact]
        public void GridEditIsWrittenAndReadBackByNewProgram()
        {
            using (DriveSession s = new DriveSession())
            {
                ParametersProperty p = s.Form.mParametersProperty;
                // Setting the value through the property descriptor is expected to send it to the
                // drive. Settle waits for that write, and the restarted program must then read 750
                // back.
                TypeDescriptor.GetProperties(p)["HomeCurrent"].SetValue(p, (ushort)750);
                s.Settle();
                s.RestartProgram();
                Assert.Equal(750, s.Form.mParametersProperty.HomeCurrent);
            }
        }

        [Fact]
        public void StopResetPositionAndClearErrorsShowInStatus()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                s.Drive.Command("Position_steps 1200");
                s.Drive.Command("ErrorState 3");
                // Waiting for ErrorState 3 to arrive first means the later 0 can only come from
                // the button's command.
                Assert.True(DriveSession.Pump(() => form.mParametersProperty.Error == 3));

                form.btnStop.PerformClick();
                form.btnResetPos.PerformClick();
                form.btnResetInterface2.PerformClick();

                Assert.True(DriveSession.Pump(() => form.tb_Status_DriverState.Text == cDev.DriverModeNames[3]));
                Assert.True(DriveSession.Pump(() => form.tb_MotorPosition_steps.Text == "0"));
                Assert.True(DriveSession.Pump(() => form.mParametersProperty.Error == 0));
            }
        }

        [Fact]
        public void RestoreBringsBackSavedParameters()
        {
            using (DriveSession s = new DriveSession())
            {
                s.Form.mParametersProperty.Vel_Kp = 2f;
                s.Settle();
                // Save copies the drive's stored table while Vel_Kp is 2. Restore later copies
                // that table back over the 3 written after it, so a fresh program reads 2.
                s.Form.btnSave.PerformClick();
                s.Settle();
                s.Form.mParametersProperty.Vel_Kp = 3f;
                s.Settle();
                s.Form.btnRestore.PerformClick();
                s.Settle();
                s.RestartProgram();
                Assert.Equal(2f, s.Form.mParametersProperty.Vel_Kp);
            }
        }

        [Fact]
        public void RemovedDriveDisconnectsAndIsFoundAgain()
        {
            using (DriveSession s = new DriveSession())
            {
                MainForm form = s.Form;
                // Stop closes the listener and the open connection. The port's read thread then
                // fails and marks the link dropped, and the next once-a-second check reports the
                // removal.
                s.Drive.Stop();
                Assert.True(DriveSession.Pump(() => form.tb_ConnectionState.Text == "Rozłączony"));
                Assert.False(form.IsDeviceConnected);
                Assert.Equal("Sterownik nie podłączony", form.tb_DeviceName.Text);

                s.Drive = new Drive.Drive();
                s.Drive.Start(s.Address);
                Assert.True(DriveSession.Pump(() => form.tb_ConnectionState.Text == "Połączony"));
            }
        }
    }
}
