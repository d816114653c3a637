/*
 * Shows one row per device error, with a live status box and a checkbox that sets that error's bit
 * in the parent's error mask. The constructor builds the grid and wires the checkboxes. While the
 * form is visible, a 250 ms timer asks the parent's HID link for the mask and the information
 * status, redraws the checkboxes once the mask read is acknowledged, and recolours each status box
 * from the Error bits. Controls are found again by the names tb<i> and chb<i>, whose index i is
 * the bit number. A user close only hides the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AlneTix
{
    public partial class ObslugaBledow : Form
    {
        public MainForm m_parent = null;

        public ObslugaBledow(MainForm parent)
        {
            InitializeComponent();
            m_parent = parent;

            // The designer's fixed 2x2 layout is discarded, and the grid grows as controls are
            // placed at explicit column and row positions.
            tlp1.ColumnStyles.Clear();
            tlp1.RowStyles.Clear();
            tlp1.ColumnCount = 0;
            tlp1.RowCount = 0;

            foreach (ColumnStyle col in tlp1.ColumnStyles)
                col.SizeType = SizeType.AutoSize;

            foreach (RowStyle row in tlp1.RowStyles)
            {
                row.SizeType = SizeType.Absolute;
                row.Height = 45;
            }

            tlp1.Controls.Add(new Label() { Text = "Typ Błędu", TextAlign = ContentAlignment.MiddleCenter }, 0, 0);
            tlp1.Controls.Add(new Label() { Text = "Status", TextAlign = ContentAlignment.MiddleCenter }, 1, 0);
            tlp1.Controls.Add(new Label() { Text = "Przejdź w tryb Awarii", TextAlign = ContentAlignment.MiddleCenter, Width = 120 }, 2, 0);

            // Row 0 holds the headers, so error i-1 goes in row i. Its controls carry i-1 as their
            // Tag and name suffix. Only rows after the fourth get an enabled checkbox.
            for (int i = 1; i <= cDev.ErrorNames.Length; i++)
            {
                tlp1.Controls.Add(new Label() { Text = cDev.ErrorNames[i - 1], Width = 180 }, 0, i);
                tlp1.Controls.Add(new TextBox() { Name = "tb" + (i - 1).ToString(), TextAlign = HorizontalAlignment.Center, ReadOnly = true, Tag = i-1 }, 1, i);
                tlp1.Controls.Add(new CheckBox() { Name = "chb" + (i - 1).ToString(), CheckAlign = ContentAlignment.MiddleCenter, Tag = i - 1, Enabled = i>4}, 2, i);
            }

            foreach (Control ctrl in tlp1.Controls)
            {
                if (ctrl.GetType() == typeof(CheckBox))
                {
                    CheckBox tmpChb = ctrl as CheckBox;
                    tmpChb.CheckedChanged += new EventHandler(chb_CheckedChanged);
                }
            }
            timer1.Enabled = true;
        }

        void chb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox tmpChk = sender as CheckBox;
            int bit = (int)tmpChk.Tag;

            // The bit is cleared first and set again only when checked. For bit 2 and mask 0x0005,
            // unchecking gives 0x0001 and checking gives 0x0005. The ushort cast keeps only bits 0
            // to 15.
            m_parent.mParametersProperty.ErrorMask = (ushort)(m_parent.mParametersProperty.ErrorMask & ~(1 << bit));

            if(tmpChk.Checked)
                m_parent.mParametersProperty.ErrorMask |= (ushort)(1 << bit);
        }

        void Timer1Tick(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                m_parent.mHidCom.UCMD_RW_Request((int)MainForm.UsbRequestNumber.USB__SP_ERROR_MASK);
                m_parent.mHidCom.RequestPack<cDev.sInfoFrame>((int)cDev.eUcmd.READ_INFORMATION_STATUS);

                // Checkboxes are refreshed from the device mask only after the mask read is
                // acknowledged. Setting Checked here raises chb_CheckedChanged, which writes the
                // same bit back.
                if (m_parent.mHidCom.GetAck((int)MainForm.UsbRequestNumber.USB__SP_ERROR_MASK))
                {
                    for (int i = 0; i < cDev.ErrorNames.Length; i++)
                    {
                        CheckBox tmpchb = GetByName("chb" + i.ToString()) as CheckBox;
                        tmpchb.Checked = ( (m_parent.mParametersProperty.ErrorMask & (1 << i)) > 0 );
                    }
                }

                for (int i = 0; i < cDev.ErrorNames.Length; i++)
                {
                    TextBox tmptb = GetByName("tb" + i.ToString()) as TextBox;
                    // A set bit shows the error as active on red, and a clear bit shows it as
                    // inactive on green.
                    tmptb.Text = ( (m_parent.mParametersProperty.Error & (1 << i)) > 0 ) ? "Aktywny" : "Nieaktywny";
                    tmptb.BackColor = ((m_parent.mParametersProperty.Error & (1 << i)) > 0) ? Color.Red : Color.LimeGreen;
                }
            }
        }
        /// <summary>
        /// Returns the last control with a matching name. If none matches, it returns a new empty
        /// Control, which the callers' as-casts turn into null.
        /// </summary>
        Control GetByName(string Name)
        {
            Control tmpReturn = new Control();
            foreach (Control ctrl in tlp1.Controls)
            {
                if(ctrl.Name == Name)
                    tmpReturn = ctrl;
            }

            return tmpReturn;
        }

        void ObslugaBledowFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close is turned into a hide; application exit or shutdown closes it.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            this.Hide();
            // Cancelling the close keeps the form and its controls, so the parent can show it
            // again.
            e.Cancel = true;
        }
    }
}
