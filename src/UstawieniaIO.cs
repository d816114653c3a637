using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlneTix
{
	public partial class UstawieniaIO : Form
	{
		/// <summary>
		/// Set once the window has taken a signal map from a device response. This constructor
		/// clears it, and nothing shown here sets it true.
		/// </summary>
		public bool first_data_read = false;	//determines whether fist data frame has been readed
		/// <summary>
		/// This is the last signal map received from the device. It stays unset until the first
		/// response, and every edit handler changes it and sends the whole map back.
		/// </summary>
		public cDev.sSignalMap map_parent;
		public  MainForm m_parent;	//link to parent window form, required for main panel actionss
		public string[] inColumnNames = new string[]{ "Wejscie", "Przypisane Sygnały", "Stan Wejscia", "Wejscie wirtualne", "Polaryzacja", "Konfiguracja"};
		public string[] outColumnNames = new string[]{ "Wyjscie", "Przypisane Sygnały", "Stan Wyjscia", "Wyjscie wirtualne", "Polaryzacja", "Konfiguracja"};

		public UstawieniaIO(MainForm parent)
		{

			m_parent = parent;
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Clear the designer's 2x2 styles, so the table's rows and columns come only from the
			// controls added below.
			tlp1.ColumnStyles.Clear();
 			tlp1.RowStyles.Clear();
 			tlp1.ColumnCount = 0;
 			tlp1.RowCount = 0;
 			//table header creation
 			for(int i = 0; i < inColumnNames.Length; i++)
 			{
 				// Row 0 holds the input header, so the input with index i sits in row i + 1.
 				tlp1.Controls.Add(new Label{Text = inColumnNames[i], Width = 100}, i, 0);
 			}
 			for(int i = 0; i < cDev.InputsNames.Length; i++)
 			{
 				int col = 0;
 				tlp1.Controls.Add(new Label{Text = cDev.InputsNames[i], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true}, col++, i+1);
 				// The name "status"+i lets GetTextBoxByTagName find this box, and Tag carries the
 				// channel index that b_Click passes on.
 				tlp1.Controls.Add(new TextBox{Name = "status"+i.ToString(), Text = cDev.SIGNALS_NOT_CONNECTED, Tag = i, Width = 320}, col++, 1 + i);
 				tlp1.Controls.Add(new TextBox{Name = "real"+i.ToString(), Text = "OFF", Tag = i, Width = 30, TextAlign = HorizontalAlignment.Center}, col++, 1+i);
 				tlp1.Controls.Add(new Button{Name = "virtual"+i.ToString(), Text = "OFF", Tag = i}, col++, 1 + i);
				tlp1.Controls.Add(new Button{Name = "polarity"+i.ToString(), Text = "OFF", Tag = i}, col++, 1 + i);
				// Every configure button has the same name, so it is told apart only by its Tag.
				// It also cannot be looked up by name with the Get*ByTagName helpers.
				tlp1.Controls.Add(new Button{Name = "Konfiguruj", Text = "Konfiguruj", Tag = i}, col++, 1 + i);
 			}
			//output inserion
 			int rows = cDev.InputsNames.Length+2;

			//table header creation
 			tlp1.Controls.Add(new Label{Text = " "});
			for(int i = 0; i < outColumnNames.Length; i++)
 			{
 				tlp1.Controls.Add(new Label{Text = outColumnNames[i], Width = 100}, i, rows);
 			}
 			// Output rows start right below the output header row.
 			rows++;
 			for(int i = 0; i < cDev.OutputNames.Length; i++)
 			{
 				int col = 0;
 				tlp1.Controls.Add(new Label{Text = cDev.OutputNames[i], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true}, col++, i+rows);
 				tlp1.Controls.Add(new TextBox{Name = "o_status"+i.ToString(), Text = cDev.SIGNALS_NOT_CONNECTED, Tag = i, Width = 320}, col++, rows + i);
 				tlp1.Controls.Add(new TextBox{Name = "o_real"+i.ToString(), Text = "OFF", Tag = i, Width = 30, TextAlign = HorizontalAlignment.Center}, col++, rows+i);
 				tlp1.Controls.Add(new Button{Name = "o_virtual"+i.ToString(), Text = "OFF", Tag = i}, col++, rows + i);
				tlp1.Controls.Add(new Button{Name = "o_polarity"+i.ToString(), Text = "OFF", Tag = i}, col++, rows + i);
				tlp1.Controls.Add(new Button{Name = "o_Konfiguruj", Text = "Konfiguruj", Tag = i}, col++, rows + i);
 			}
 			// Only buttons inside tlp1 get this handler; the OK and close buttons are outside the
 			// table.
 			foreach (Control c in tlp1.Controls)
 			{
 				if(c.GetType() == typeof(Button))
 				{
 					Button b = c as Button;
 					b.Click += new EventHandler(b_Click);
 				}
 			}

			// Keep the table disabled until the first device response sets map_parent, so no edit
			// runs on an empty map.
			panel1.Enabled = false;
			first_data_read = false;
		}
		void b_Click(object sender, EventArgs e)
		{
			Button b = sender as Button;
				// The checks are independent ifs. They cannot both match because no "o_" name
				// starts with an input prefix, and no input name starts with "o_".
				if(b.Name.StartsWith("Konfiguruj"))
			{
				Konfiguruj((int)b.Tag);
			}
 			if(b.Name.StartsWith("virtual"))
			{
				Wirtualne((int)b.Tag);
			}
			if(b.Name.StartsWith("polarity"))
			{
				Polaryzacja((int)b.Tag);
			}
			if(b.Name.StartsWith("o_Konfiguruj"))
			{
				o_Konfiguruj((int)b.Tag);
			}
 			if(b.Name.StartsWith("o_virtual"))
			{
				o_Wirtualne((int)b.Tag);
			}
			if(b.Name.StartsWith("o_polarity"))
			{
				o_Polaryzacja((int)b.Tag);
			}
		}
		/// <summary>
		/// Function launches configuration IO dialog window and allows user to change inputs/outputs configuration
		/// </summary>
		/// <param name="iTag">
		/// iTag indicates which input/signal user wants to change
		/// </param>
		public void Konfiguruj(int iTag)
		{
			KonfigurujWejscie kw = new KonfigurujWejscie();
			// After transposing, each entry is one input's mask of assigned signals, indexed by
			// input number.
			uint[]cfg_table = Utils.BitTransposeTable(map_parent.inputs_conf); //transpose structure table to device inputs table
			kw.loadConfiguration(cfg_table[iTag], iTag);
			kw.ShowDialog();
			if(kw.DialogResult == DialogResult.OK)
			{
				uint new_cfg = kw.readConfiguration();
				//exceptions routine implementation
				//exceptions routine is needed becouse of the device restriction:
				//safety related inputs must operate in pairs - so if some input is configured as safety,
				//its pair must be also configured as the same safety option
				if(new_cfg == 0x00100000u || new_cfg == 0x00200000u)
				{
					cfg_table[6] = 0x00100000u;
					cfg_table[7] = 0x00200000u;
				}
				else if(new_cfg == 0x00400000u || new_cfg == 0x00800000u)
				{
					cfg_table[6] = 0x00400000u;
					cfg_table[7] = 0x00800000u;
				}
				else if(new_cfg == 0x01000000u || new_cfg == 0x02000000u)
				{
					cfg_table[6] = 0x01000000u;
					cfg_table[7] = 0x02000000u;
				}
				else if(new_cfg == 0x04000000u || new_cfg == 0x08000000u || new_cfg == 0x10000000u)
				{
					cfg_table[8] = 0x04000000u;
					cfg_table[9] = 0x08000000u;
					cfg_table[10] = 0x10000000u;
				}
				else //if it is another device input - just save settings
				{
					// Any other value is stored only for the edited input.
					cfg_table[iTag] = new_cfg;
				}
				//clear input bits to avoid double bits set in inputs_val
				//cause it may be configured as another safety source in EN954 mode
			    for(int i = 0; i < cDev.iSignalNames.Length; i++)
				{
					// Each inputs_val entry is a per-signal mask of inputs, so this clears the
					// edited input's bit in every signal.
					map_parent.inputs_val[i] &= ~((uint)(1<<iTag));
				}
				// Transpose back into one input mask per signal, keeping the first 29 signals.
				map_parent.inputs_conf = Utils.BitTransposeTable(cfg_table, 29); //generate structure
				UpdateInputsStruct(map_parent); //send inputs config table to the device
			}
		}
		/// <summary>
		/// Function launches configuration IO dialog window and allows user to change inputs/outputs configuration
		/// </summary>
		/// <param name="iTag">
		/// iTag indicates which output/signal user wants to change
		/// </param>
		public void o_Konfiguruj(int iTag)
		{
			KonfigurujWyjscie kw = new KonfigurujWyjscie();
			uint[]cfg_table = Utils.BitTransposeTable(map_parent.outputs_conf); //transpose structure table to device inputs table
			kw.loadConfiguration(cfg_table[iTag]);
			kw.ShowDialog();
			if(kw.DialogResult == DialogResult.OK)
			{

				uint new_cfg = kw.readConfiguration();
				cfg_table[iTag] = new_cfg;
				// Transpose back into one output mask per signal, keeping the first 10 signals.
				map_parent.outputs_conf = Utils.BitTransposeTable(cfg_table, 10); //generate structure'
				//clear input bits to avoid double bits set in inputs_val
				//cause it may be configured as another safety source in EN954 mode
			    for(int i = 0; i < cDev.oSignalNames.Length; i++)
				{
					// This clears the edited output's bit in every signal's mask.
					map_parent.outputs_val[i] &= ~((uint)(1<<iTag));
				}
				UpdateInputsStruct(map_parent); //send inputs config table to the device
			}
		}
		/// <summary>
		/// Function toggles the polarity of the input. It just flips bit in appropriate table.
		/// </summary>
		/// <param name="iTag">
		/// iTag indicates which input user wants to change
		/// </param>
		public void Polaryzacja(int iTag)
		{
			// XOR flips only this input's bit, so a second click restores it. The whole map is
			// sent each time.
			map_parent.inputs_polarity ^= (uint)(1 << iTag);
			//generate and send updated table
			UpdateInputsStruct(map_parent);
		}
		public void o_Polaryzacja(int iTag)
		{
			map_parent.outputs_polarity ^= (uint)(1 << iTag);
			//generate and send updated table
			UpdateInputsStruct(map_parent);
		}
		/// <summary>
		/// Function determines whether input is virtual or not. It just makes bit in appropriate table.
		/// match table[bit] = 0 - input is in normal mode
		/// match table[bit = 1 - input is in virtual mode
		/// </summary>
		/// <param name="iTag">
		/// iTag indicates which input user wants to be virtual
		/// </param>
		public void Wirtualne(int iTag)
		{
			// XOR flips the virtual bit, so the same button switches virtual mode on and off.
			map_parent.inputs_virtual ^= (uint)(1 << iTag);
			//generate and send updated table
			UpdateInputsStruct(map_parent);
		}
		public void o_Wirtualne(int iTag)
		{
			map_parent.outputs_virtual ^= (uint)(1 << iTag);
			//generate and send updated table
			UpdateInputsStruct(map_parent);
		}
		void Timer1Tick(object sender, EventArgs e)
		{
			if(this.Visible == true)
			{
				// Fresh data is shown only when the device has acknowledged request 121. A new
				// request goes out at the end of every tick, so each display shows the answer to
				// the previous tick's request.
				if(m_parent.mHidCom.GetAck(121))					    //handle inputs config request response
				{
					// Keep the map received from the device as the base for the next edit.
					map_parent = cDev.map;		    //read inputs config structure from library
					panel1.Enabled = true;							    //now window interface is allowed to manipulate inputs/outputs configuration
					//refresh data in interface controls
					uint[] input_vals = Utils.BitTransposeTable(cDev.map.inputs_val);
					uint[] cfg_table = Utils.BitTransposeTable(cDev.map.inputs_conf);
 					for(int i = 0; i < cDev.InputsNames.Length; i++)
 					{
 						// A non-zero mask means at least one signal is active on this input.
 						GetTextBoxByTagName("real", i).Text = (input_vals[i] > 0) ? cDev.ON : cDev.OFF;
 						GetTextBoxByTagName("real", i).BackColor = (input_vals[i] > 0) ? cDev.activeColor : cDev.inactiveColor;
						GetButtonByTagName("virtual", i).Text = ((cDev.map.inputs_virtual & (1 << i)) > 0) ? cDev.ON : cDev.OFF;
						GetButtonByTagName("virtual", i).BackColor = ((cDev.map.inputs_virtual & (1 << i)) > 0) ? cDev.activeColor : cDev.inactiveColor;
						GetButtonByTagName("polarity", i).Text = ((cDev.map.inputs_polarity & (1 << i)) > 0) ? cDev.HIGH : cDev.LOW;
						GetButtonByTagName("polarity", i).BackColor = ((cDev.map.inputs_polarity & (1 << i)) > 0) ? cDev.activeColor : cDev.inactiveColor;
 						GetTextBoxByTagName("status", i).Text = ConectedSignalsToString(cfg_table[i]);

 					}
					uint[] output_vals = Utils.BitTransposeTable(cDev.map.outputs_val);
					uint[] o_cfg_table = Utils.BitTransposeTable(cDev.map.outputs_conf);
 					for(int i = 0; i < cDev.OutputNames.Length; i++)
 					{
 						GetTextBoxByTagName("o_real", i).Text = (output_vals[i] > 0) ? cDev.ON : cDev.OFF;
 						GetTextBoxByTagName("o_real", i).BackColor = (output_vals[i] > 0) ? cDev.activeColor : cDev.inactiveColor;
						GetButtonByTagName("o_virtual", i).Text = ((cDev.map.outputs_virtual & (1 << i)) > 0) ? cDev.ON : cDev.OFF;
						GetButtonByTagName("o_virtual", i).BackColor = ((cDev.map.outputs_virtual & (1 << i)) > 0) ? cDev.activeColor : cDev.inactiveColor;
						GetButtonByTagName("o_polarity", i).Text = ((cDev.map.outputs_polarity & (1 << i)) > 0) ? cDev.HIGH : cDev.LOW;
						GetButtonByTagName("o_polarity", i).BackColor = ((cDev.map.outputs_polarity & (1 << i)) > 0) ? cDev.activeColor : cDev.inactiveColor;
 						GetTextBoxByTagName("o_status", i).Text = o_ConectedSignalsToString(o_cfg_table[i]);

 					}
				}
				// Requests are sent only while the window is visible, once per timer tick.
				m_parent.mHidCom.RequestPack<cDev.sSignalMap>(121);												//launch device request for data frame
			}
		}
		/// <summary>
		/// Search in interface control colletion for the wanted control
		/// </summary>
		/// <param name="iName">Prefix of control name</param>
		/// <param name="iTag">Control tag - number of the control</param>
		/// <returns></returns>
		public Button GetButtonByTagName(string iName, int iTag)
		{
			// The string indexer of Controls matches on control Name, so iName plus iTag must
			// equal a name set in the constructor. The cast yields null if the control is not a
			// Button.
			return tlp1.Controls[iName+iTag.ToString()] as Button;
		}
		public TextBox GetTextBoxByTagName(string iName, int iTag)
		{
			return tlp1.Controls[iName+iTag.ToString()] as TextBox;
		}
			/// <summary>
		/// Handles OK button click event - closes the window with OK result
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Button1Click(object sender, EventArgs e)
		{
			// This button is hidden in the designer, so the window normally closes through the
			// close button.
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}
		/// <summary>
		/// Close and dispose the window
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Button2Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Dispose();
			this.Close();
		}
		/// <summary>
		/// Displays set bit in config as a '+' separated names of the mapped device outputs
		/// </summary>
		/// <param name="config"></param>
		/// <returns></returns>
		public string ConectedSignalsToString(uint config)
		{
			// Bit i of config selects signal name i. For example, config 0b101 gives name[0] + " +
			// " + name[2].
			string result = "";
			bool selected = false;
			for( int i = 0; i < cDev.iSignalNames.Length; i++)
			{
				if((config & (1 << i)) > 0)
				{
					if(selected == true) result += " + ";
					result += cDev.iSignalNames[i];
					selected = true;
				}
			}
			// If no bit within the name list is set, the text shows that no signal is connected.
			if(selected == false)
				result = cDev.SIGNALS_NOT_CONNECTED;
			return result;
		}
		public string o_ConectedSignalsToString(uint config)
		{
			string result = "";
			bool selected = false;
			for( int i = 0; i < cDev.oSignalNames.Length; i++)
			{
				if((config & (1 << i)) > 0)
				{
					if(selected == true) result += " + ";
					result += cDev.oSignalNames[i];
					selected = true;
				}
			}
			if(selected == false)
				result = cDev.SIGNALS_NOT_CONNECTED;
			return result;
		}

		/// <summary>
		/// Function sends inputs configuration structure to the device
		/// </summary>
		/// <param name="inputs_struct"></param>
		public void UpdateInputsStruct(cDev.sSignalMap inputs_struct)
		{
			m_parent.mHidCom.SendPack<cDev.sSignalMap>(121, inputs_struct);
		}

	}
}
