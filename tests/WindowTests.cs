/*
 * Opens the I/O settings window and the error handling window from the main menu and checks what
 * they show and what they write. Menu and Konfiguruj locate controls, and Choose works the
 * configuration dialog that a Konfiguruj button opens by ticking one signal and confirming.
 * DriveSession.WithDialog passes the window it opens to a callback, while the error window is kept
 * as the form's mObsluga and reopened from there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlneTix;
using Xunit;

namespace AlneTix.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Returns entry item of the drop-down under the second top-level menu; the cast throws if
        /// that menu is not a ToolStripMenuItem.
        /// </summary>
        static ToolStripItem Menu(MainForm form, int item)
        {
            return ((ToolStripMenuItem)form.menuStrip1.Items[1]).DropDownItems[item];
        }

        /// <summary>
        /// Searches every nested container for controls with this name and returns the button whose
        /// Tag is the int tag; First throws when none match, and unboxing throws if a Tag it checks
        /// is not an int.
        /// </summary>
        static Button Konfiguruj(Control window, string name, int tag)
        {
            return window.Controls.Find(name, true).Cast<Button>().First(b => (int)b.Tag == tag);
        }

        /// <summary>
        /// Runs open and, in the configuration dialog it shows, checks the named signal and confirms.
        /// </summary>
        static void Choose(Action open, string signal)
        {
            DriveSession.WithDialog(open, dialog =>
            {
                // The lambda is declared as null first so that it can call itself; it flattens the
                // whole control tree depth first, each control followed by its descendants.
                Func<Control, Control[]> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x))).ToArray();
                // First throws if no check box in the dialog has exactly this text, and the cast
                // below requires the dialog's AcceptButton to be a Button.
                all(dialog).OfType<CheckBox>().First(c => c.Text == signal).Checked = true;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void IoWindowShowsAndChangesDriveSignalMap()
        {
            using (DriveSession s = new DriveSession())
            {
                UstawieniaIO window = null;
                DriveSession.WithDialog(() => Menu(s.Form, 0).PerformClick(), dialog =>
                {
                    window = (UstawieniaIO)dialog;
                    Assert.False(DriveSession.Find<Panel>(window, "panel1").Enabled);
                    // panel1 is expected to start disabled and to become enabled while the test
                    // pumps.
                    Assert.True(DriveSession.Pump(() => DriveSession.Find<Panel>(window, "panel1").Enabled));
                    Assert.Equal("ENABLE", DriveSession.Find<TextBox>(window, "status0").Text);
                    Assert.Equal("RESET BŁĘDU", DriveSession.Find<TextBox>(window, "status1").Text);
                    Assert.Equal("ERROR", DriveSession.Find<TextBox>(window, "o_status0").Text);
                    // Input 6 starts with no signal assigned, shown as SIGNALS_NOT_CONNECTED.
                    Assert.Equal(cDev.SIGNALS_NOT_CONNECTED, DriveSession.Find<TextBox>(window, "status6").Text);

                    DriveSession.Find<Button>(window, "virtual2").PerformClick();
                    Assert.True(DriveSession.Pump(() => DriveSession.Find<Button>(window, "virtual2").Text == cDev.ON));
                    DriveSession.Find<Button>(window, "o_polarity1").PerformClick();
                    Assert.True(DriveSession.Pump(() => DriveSession.Find<Button>(window, "o_polarity1").Text == cDev.HIGH));
                    // Choosing STO 1A on input 7 places the pair on inputs 6 and 7, with STO 1A on
                    // status6 and STO 1B on status7.
                    Choose(() => Konfiguruj(window, "Konfiguruj", 7).PerformClick(), "STO 1A");
                    Assert.True(DriveSession.Pump(() => DriveSession.Find<TextBox>(window, "status7").Text == "STO 1B"));
                    Assert.Equal("STO 1A", DriveSession.Find<TextBox>(window, "status6").Text);
                    Choose(() => Konfiguruj(window, "o_Konfiguruj", 2).PerformClick(), "HOME_OK");
                    Assert.True(DriveSession.Pump(() => DriveSession.Find<TextBox>(window, "o_status2").Text == "HOME_OK"));
                    // Reconfiguring signals must leave the earlier virtual2 change in place.
                    Assert.Equal(cDev.ON, DriveSession.Find<Button>(window, "virtual2").Text);

                    // button2 ends the dialog, after which the window is no longer visible.
                    DriveSession.Find<Button>(window, "button2").PerformClick();
                });
                Assert.False(window.Visible);

                string title = null;
                // Opening the menu item again must show a window titled UstawieniaIO, which the
                // callback then closes.
                DriveSession.WithDialog(() => Menu(s.Form, 0).PerformClick(), dialog =>
                {
                    title = dialog.Text;
                    dialog.Close();
                });
                Assert.Equal("UstawieniaIO", title);
            }
        }

        [Fact]
        public void SafetySignalsAreSetInPairsAndTriples()
        {
            using (MainForm form = new MainForm())
            using (UstawieniaIO window = new UstawieniaIO(form))
            {
                // The map starts with 29 input and 10 output configuration words, all zero, so
                // every bit seen afterwards comes from the choices below.
                window.map_parent = new cDev.sSignalMap { inputs_conf = new uint[29], inputs_val = new uint[29], outputs_conf = new uint[10], outputs_val = new uint[10] };
                Func<uint[]> inputs = () =>
                {
                    cDev.sSignalMap map = window.map_parent;
                    // The configuration words are transposed before checking, and the expectations
                    // below are written against the transposed table.
                    return Utils.BitTransposeTable(map.inputs_conf);
                };

                Choose(() => window.Konfiguruj(2), "STO 2B");
                // STO 2B chosen on input 2 sets bit 22 on entry 6 and bit 23 on entry 7, and
                // leaves entries 0 to 5 and 8 to 10 at zero, including entry 2 itself.
                Assert.Equal(new uint[] { 0, 0, 0, 0, 0, 0, 1u << 22, 1u << 23, 0, 0, 0 }, inputs().Take(11));

                Choose(() => window.Konfiguruj(8), "EN954 3");
                // EN954 3 chosen on input 8 fills entries 8, 9 and 10 with bits 26, 27 and 28.
                Assert.Equal(new uint[] { 1u << 26, 1u << 27, 1u << 28 }, inputs().Skip(8).Take(3));

                Choose(() => window.Konfiguruj(3), "KIERUNEK");
                // A single signal lands on the chosen input as bit 5 of entry 3, while entry 6
                // keeps bit 22 from the STO choice.
                Assert.Equal(1u << 5, inputs()[3]);
                Assert.Equal(1u << 22, inputs()[6]);
            }
        }

        [Fact]
        public void ErrorWindowShowsErrorBitsAndChangesMask()
        {
            using (DriveSession s = new DriveSession())
            {
                // Error state 5 has bits 0 and 2 set, which the window is expected to show as tb0
                // red and tb2 active, while tb1 stays inactive and green.
                s.Drive.Command("ErrorState 5");
                Menu(s.Form, 2).PerformClick();
                ObslugaBledow window = s.Form.mObsluga;
                Assert.True(DriveSession.Pump(() => DriveSession.Find<TextBox>(window, "tb2").Text == "Aktywny"));
                Assert.Equal(System.Drawing.Color.Red, DriveSession.Find<TextBox>(window, "tb0").BackColor);
                Assert.Equal("Nieaktywny", DriveSession.Find<TextBox>(window, "tb1").Text);
                Assert.Equal(System.Drawing.Color.LimeGreen, DriveSession.Find<TextBox>(window, "tb1").BackColor);
                // chb3 is expected to be disabled, so that mask bit cannot be changed from here.
                Assert.False(DriveSession.Find<CheckBox>(window, "chb3").Enabled);

                DriveSession.Find<CheckBox>(window, "chb5").Checked = true;
                // Ticking only chb5 is expected to store a mask of 1 << 5, which is 32, under
                // 0x3B.
                Assert.True(DriveSession.Pump(() => BitConverter.ToUInt16(s.Stored(0x3B), 0) == 1 << 5));

                // A frame with 0xBB in byte 1, 2 in byte 2 and 1 << 6 in byte 3 is expected to
                // check chb6 and clear chb5, so the boxes follow the received value instead of
                // adding to it.
                byte[] write = new byte[64];
                write[1] = 0xBB;
                write[2] = 2;
                write[3] = 1 << 6;
                s.Drive.Answer(write);
                Assert.True(DriveSession.Pump(() => DriveSession.Find<CheckBox>(window, "chb6").Checked && !DriveSession.Find<CheckBox>(window, "chb5").Checked));

                // Closing only hides the window, and the menu shows the same mObsluga instance
                // again.
                window.Close();
                Assert.False(window.Visible);
                Menu(s.Form, 2).PerformClick();
                Assert.Same(window, s.Form.mObsluga);
                Assert.True(window.Visible);

                // A closing raised with ApplicationExitCall must not be cancelled, so the error
                // window does not block the program from exiting.
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                DriveSession.Raise(window, "OnFormClosing", exit);
                Assert.False(exit.Cancel);
            }
        }
    }
}
