// Stand-in for the host editor's driver base classes (ComSystem.BaseClasses.EditDriver): the host's
// standard serial port page, one row per setting, each radio group in its own panel.
using System.Drawing;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	public class PortSIOControl : DriverControl
	{
		private int m_iRow = 0;

		public PortSIOControl()
		{
			Size = new Size(450, 320);

			AddRow("lbType", "Type", "siotype", Radios("rdRS232c", "rdRS232c", "RS-232C", "rdRS422_2", "RS-422 2-wire", "rdRS422_4", "RS-422 4-wire"));

			ComboBox cbSpeed = new ComboBox();
			cbSpeed.Name = "cbSpeed";
			cbSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			cbSpeed.Items.AddRange(new object[] {"2400", "4800", "9600", "19200", "38400", "57600", "115200"});
			cbSpeed.SelectedIndex = 2;
			AddRow("lbSpeed", "Speed", "speed", cbSpeed);

			AddRow("lbLength", "Length", "length", Radios("rdLength8", "rdLength7", "7 bit", "rdLength8", "8 bit"));
			AddRow("lbParity", "Parity", "parity", Radios("rdParityNone", "rdParityNone", "None", "rdParityEven", "Even", "rdParityOdd", "Odd"));
			AddRow("lbStop", "Stop bit", "stop", Radios("rdStop1", "rdStop1", "1 bit", "rdStop2", "2 bit"));
			AddRow("lbFlow", "Flow control", "flow", Radios("rdFlowNone", "rdFlowNone", "None", "rdFlowXONXOFF", "XON/XOFF", "rdFlowEr", "ER"));
			AddRow("lbTimeout", "Timeout (s)", "timeout", UpDown("udTimeout", 3));
			AddRow("lbRetry", "Retry", "retry", UpDown("udRetry", 2));
			AddRow("lbTxWait", "Tx wait (ms)", "txwait", UpDown("udTxWait", 0));
			AddRow("lbStation", "Station", null, UpDown("udStation", 1));

			Button bnDefault = new Button();
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.Size = new Size(75, 23);
			Controls.Add(bnDefault);
		}

		// A title label and its control on the next row; strKey is the [sio] key the title stands for.
		private void AddRow(string strLabelName, string strTitle, string strKey, Control ctrl)
		{
			Label lb = new Label();
			lb.Name = strLabelName;
			lb.Text = strTitle;
			lb.Location = new Point(8, 12 + m_iRow * 28);
			lb.Size = new Size(96, 20);
			ctrl.Location = new Point(110, 8 + m_iRow * 28);
			Controls.Add(lb);
			Controls.Add(ctrl);
			if (strKey != null) m_TitleTbl["[sio]," + strKey] = strTitle;
			m_iRow++;
		}

		// A panel of radio buttons from name and text pairs, the one named strChecked checked.
		private Panel Radios(string strChecked, params string[] namesTexts)
		{
			Panel panel = new Panel();
			panel.Size = new Size(330, 24);
			for (int i = 0; i < namesTexts.Length; i += 2)
			{
				RadioButton rd = new RadioButton();
				rd.Name = namesTexts[i];
				rd.Text = namesTexts[i + 1];
				rd.Location = new Point(i * 55, 0);
				rd.Size = new Size(110, 24);
				rd.Checked = (rd.Name == strChecked);
				panel.Controls.Add(rd);
			}
			return panel;
		}

		private NumericUpDown UpDown(string strName, decimal decValue)
		{
			NumericUpDown ud = new NumericUpDown();
			ud.Name = strName;
			ud.Maximum = 255;
			ud.Value = decValue;
			ud.Size = new Size(60, 20);
			return ud;
		}
	}
}
