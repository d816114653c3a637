/*
 * Shows a fixed-size dialog with one check box per signal name and converts between those boxes
 * and a 32-bit mask, where bit i stands for box i. The caller loads a mask, the user ticks boxes
 * and presses OK, and readConfiguration returns the edited mask; the output dialog reuses all of
 * this with its own name list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlneTix
{
	/// <summary>
	/// Okno wyboru sygnałów przypisanych do wejścia: jedno pole wyboru na sygnał.
	/// </summary>
	public class KonfigurujWejscie : Form
	{
		CheckBox[] signals;

		public KonfigurujWejscie() : this(cDev.iSignalNames, "Konfiguracja wejścia")
		{
		}

		protected KonfigurujWejscie(string[] names, string title)
		{
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(520, 420);
			FlowLayoutPanel panel = new FlowLayoutPanel{Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(9)};
			signals = new CheckBox[names.Length];
			for(int i = 0; i < names.Length; i++)
			{
				signals[i] = new CheckBox{Text = names[i], Width = 160};
				panel.Controls.Add(signals[i]);
			}
			Button ok = new Button{Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom};
			Controls.Add(panel);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public void loadConfiguration(uint cfg, int iTag)
		{
			loadConfiguration(cfg);
			// iTag must be a valid index into cDev.InputsNames (0..10); that input's name is
			// appended after the dialog title.
			Text += " " + cDev.InputsNames[iTag];
		}

		public void loadConfiguration(uint cfg)
		{
			for(int i = 0; i < signals.Length; i++)
			{
				// Box i follows bit i, and bits at or above signals.Length are ignored: cfg 0b101
				// ticks boxes 0 and 2 only. This works for at most 32 names, because a uint shift
				// count is taken modulo 32.
				signals[i].Checked = (cfg & (1u << i)) != 0;
			}
		}

		/// <summary>
		/// Maska zaznaczonych sygnałów: bit i to sygnał i.
		/// </summary>
		public uint readConfiguration()
		{
			uint cfg = 0;
			for(int i = 0; i < signals.Length; i++)
			{
				if(signals[i].Checked) cfg |= 1u << i;
			}
			return cfg;
		}
	}
}
