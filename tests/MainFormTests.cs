/*
 * Checks MainForm on its own, without a drive session: the window's start-up state, how parameter
 * writes and read requests are queued in mHidCom.OutFrames, how reply frames fed through AddFrame
 * and ReadFrames fill the status fields, and how the split and property grid buttons behave. Reply
 * frames are built by hand as 64-byte arrays and pushed in, so each test controls exactly what the
 * form parses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlneTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlneTix.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsDisconnectedWindowWithModeTabs()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // DoEvents lets the newly shown form process pending messages before its texts are
                // checked.
                Application.DoEvents();
                Assert.Equal("Rozłączony", form.tb_ConnectionState.Text);
                Assert.Equal("Rozłączony", form.slb_ConnectionState.Text);
                Assert.Equal("Sterownik nie podłączony", form.tb_DeviceName.Text);
                // Right after construction, the form is expected to have five tabs, non-empty text
                // in each of the five listed description boxes, and 16 register entries.
                Assert.Equal(5, form.ControlTypeTabs.TabPages.Count);
                foreach (TextBox description in new[] { form.textBox1, form.textBox2, form.textBox3, form.textBox5, form.textBox6 })
                    Assert.False(string.IsNullOrWhiteSpace(description.Text));
                Assert.Equal(16, form.cb_ParamIdx1.Items.Count);
            }
        }

        [Fact]
        public void GridEditQueuesWriteFrameWithValue()
        {
            using (MainForm form = new MainForm())
            {
                // Clearing the queue first means the frame checked below can only come from the
                // Vel_Kp assignment.
                form.mHidCom.OutFrames.Clear();
                form.mParametersProperty.Vel_Kp = 2.5f;

                // Only the last frame is examined, so the test still holds if the setter queued
                // more than one.
                byte[] frame = form.mHidCom.OutFrames[form.mHidCom.OutFrames.Count - 1];
                Assert.Equal(0x01, frame[0]);
                Assert.Equal(0x90, frame[1]);
                // Byte 2 is 4, the size of the single that BitConverter reads from byte 3 onward.
                Assert.Equal(4, frame[2]);
                Assert.Equal(2.5f, BitConverter.ToSingle(frame, 3));
            }
        }

        [Fact]
        public void RepeatedReadRequestIsQueuedOnce()
        {
            using (MainForm form = new MainForm())
            {
                form.mHidCom.OutFrames.Clear();
                form.mHidCom.UCMD_RW_Request(0x2B);
                form.mHidCom.UCMD_RW_Request(0x10);
                // The requests are 0x2B, then 0x10, then 0x2B again; getting two frames with 0x10
                // first means the repeat is not queued twice and the 0x2B request ends up after
                // 0x10 instead of keeping its first place.
                form.mHidCom.UCMD_RW_Request(0x2B);

                Assert.Equal(2, form.mHidCom.OutFrames.Count);
                Assert.Equal(0x10, form.mHidCom.OutFrames[0][1]);
                Assert.Equal(0x2B, form.mHidCom.OutFrames[1][1]);
            }
        }

        [Fact]
        public void StatusRecordFromReplyPacketsFillsStatusFields()
        {
            using (MainForm form = new MainForm())
            {
                // Only a few fields are set; the rest keep their default values in the serialized
                // record.
                cDev.sInfoFrame status = new cDev.sInfoFrame
                {
                    DriverState = (ushort)ParametersProperty.eDeviceState.STATE_STOP,
                    DriverMode = (ushort)ParametersProperty.eControllerMode.MODE_SPEED_CONTROL,
                    Position_steps = 1200,
                    Current_mA = 350,
                    Inputs = 0x105,
                    Signals = 0x0400,
                };
                byte[] data = Utils.SerializeMessage(status);
                // The record is cut into chunks of at most 59 bytes, one per reply; a 100-byte
                // record, for example, gives pack 0 with 59 bytes and pack 1 with 41.
                for (int pack = 0; pack * 59 < data.Length; pack++)
                {
                    int count = Math.Min(59, data.Length - pack * 59);
                    byte[] reply = new byte[64];
                    // Bytes 0 and 1 hold 0x02 and 0x21, byte 2 holds the chunk size plus 2, byte 3
                    // the pack index and byte 4 the chunk size, and the data starts at byte 5, so
                    // 5 plus 59 fills the 64 bytes exactly.
                    reply[0] = 0x02;
                    reply[1] = 0x21;
                    reply[2] = (byte)(count + 2);
                    reply[3] = (byte)pack;
                    reply[4] = (byte)count;
                    Buffer.BlockCopy(data, pack * 59, reply, 5, count);
                    form.mHidCom.AddFrame(reply);
                    // Each frame is read as soon as it is added, so the packs are handled in
                    // order.
                    form.mHidCom.ReadFrames();
                }

                // UpdateStatusParam is called directly to copy the assembled record into the
                // controls.
                form.UpdateStatusParam();

                Assert.Equal(cDev.DriverModeNames[3], form.tb_Status_DriverState.Text);
                Assert.Equal(cDev.ControlerModeNames[5], form.tb_Status_ControllerState.Text);
                Assert.Equal(1200.ToString("N0"), form.tb_MotorPosition_steps.Text);
                Assert.Equal("350", form.tb_MotorCurrent_mA.Text);
                // Inputs 0x105 has bit 0 set and bit 1 clear, which shows in the colours of tb_i0
                // and tb_i1.
                Assert.Equal(cDev.activeColor, form.tb_i0.BackColor);
                Assert.Equal(cDev.noColor, form.tb_i1.BackColor);
                Assert.Equal(cDev.activeColor, form.tb_i10.BackColor);
                Assert.Equal("R4", form.tb_binary.Text);
                Assert.Equal("R3", form.tb_paralel.Text);
            }
        }
    
        [Fact]
        public void ReplyThatFailsToParseDoesNotBlockTheNext()
        {
            using (MainForm form = new MainForm())
            {
                // The first frame has 0x05 in byte 1 and 4 in byte 2 with nothing after it, and is
                // expected to fail; the second holds the characters D2 in bytes 3 and 4.
                byte[] shortId = new byte[64];
                shortId[0] = 0x02;
                shortId[1] = 0x05;
                shortId[2] = 4;
                byte[] name = new byte[64];
                name[0] = 0x02;
                name[1] = 0x01;
                name[2] = 2;
                name[3] = (byte)'D';
                name[4] = (byte)'2';
                form.mHidCom.AddFrame(shortId);
                form.mHidCom.AddFrame(name);

                // The first ReadFrames throws, yet the second one still shows D2 and leaves
                // InFrames empty, so the failing frame must leave the queue rather than block it.
                Assert.ThrowsAny<Exception>(() => form.mHidCom.ReadFrames());
                form.mHidCom.ReadFrames();

                Assert.Equal("D2", form.tb_DeviceName.Text);
                Assert.Empty(form.mHidCom.InFrames);
            }
        }

        [Fact]
        public void SplitAndGridButtonsChangeTheView()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The starting state is saved because the test only checks whether each action
                // flips the panel or restores it.
                bool collapsed = form.splitContainer1.Panel2Collapsed;
                DriveSession.Raise(form.btnSplit, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.NotEqual(collapsed, form.splitContainer1.Panel2Collapsed);

                form.btnCollapse.PerformClick();
                // Following Parent up from the selected item reaches the grid's root, whose
                // children are the top-level entries checked after collapse and expand.
                GridItem root = form.propertyGrid1.SelectedGridItem;
                while (root.Parent != null)
                    root = root.Parent;
                Assert.All(root.GridItems.Cast<GridItem>(), item => Assert.False(item.Expanded));
                form.btnExpand.PerformClick();
                Assert.All(root.GridItems.Cast<GridItem>(), item => Assert.True(item.Expanded));

                // Entering btnSplit while chb_panelEN is clear leaves the panel as it is; once the
                // box is checked, the same event flips the panel back to its starting state.
                DriveSession.Raise(form.btnSplit, "OnMouseEnter", EventArgs.Empty);
                Assert.NotEqual(collapsed, form.splitContainer1.Panel2Collapsed);
                form.chb_panelEN.Checked = true;
                DriveSession.Raise(form.btnSplit, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(collapsed, form.splitContainer1.Panel2Collapsed);
            }
        }
    }
}
