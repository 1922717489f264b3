/*
 * Fills a device-type combo box for one of three device groups and records in the hashtable m_Tbl
 * the numeric code for each name shown. The constructor creates the table after
 * InitializeComponent. ControlInitialize must run later to fill both the combo and the table. The
 * combo order and the code order are kept apart, so a name's position in the list does not give
 * its code.
 */
using System.Collections;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS
{
	/// <summary>
	/// Summary description for DeviceControl.
	/// </summary>
	public class DeviceControl : ComSystem.BaseClasses.EditDriver.DeviceControl
	{
		private System.ComponentModel.Container components = null;

		public DeviceControl()
		{
			InitializeComponent();

			
			// Keys stored below are boxed int literals, so lookups must also use int keys; a byte
			// or ushort key with the same number will not match in a Hashtable.
			m_Tbl = new Hashtable();

		}			

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

		}
		#endregion


		public override void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{

			// The combo is fetched by name from the base control; the cast throws
			// InvalidCastException if the control found is some other type.
			System.Windows.Forms.ComboBox ComboDeviceType = (System.Windows.Forms.ComboBox)ControlGet("ComboDeviceType");

			// A group not listed here leaves both the combo and m_Tbl empty. Items.Add appends, so
			// a second call adds duplicate combo entries, while the m_Tbl assignments just
			// overwrite the same keys.
			switch(strGroup)
			{
				case "guidsystemdevice":
					ComboDeviceType.Items.Add("MW");
					m_Tbl[0x00] = "MW";						
					break;

				case "guibitdevice":
					// The bit and word groups give the same codes to parallel names: 0x8c is "SP"
					// here and "SPW" in the word group, and 0x80 is "X" against "XW". The system
					// group sets no separator.
					SetSeparator(".");
					ComboDeviceType.Items.Add("X");		 m_Tbl[0x80] = "X";
					ComboDeviceType.Items.Add("DO");	 m_Tbl[0x82] = "DO";
					ComboDeviceType.Items.Add("FB1.X");	 m_Tbl[0x83] = "FB1.X";
					ComboDeviceType.Items.Add("FB2.X");	 m_Tbl[0x84] = "FB2.X";
					ComboDeviceType.Items.Add("FB3.X");	 m_Tbl[0x85] = "FB3.X";
					ComboDeviceType.Items.Add("FB4.X");	 m_Tbl[0x86] = "FB4.X";
					// T and C use codes 0xe0 and 0xe1, outside the 0x80 to 0x8e run of the other
					// bit types, and sit between the X-side and Y-side entries in the list.
					ComboDeviceType.Items.Add("T");	     m_Tbl[0xe0] = "T";
					ComboDeviceType.Items.Add("C");		 m_Tbl[0xe1] = "C";
					ComboDeviceType.Items.Add("Y");	     m_Tbl[0x81] = "Y";
					ComboDeviceType.Items.Add("DI");	 m_Tbl[0x87] = "DI";
					ComboDeviceType.Items.Add("FB1.Y");	 m_Tbl[0x88] = "FB1.Y";
					ComboDeviceType.Items.Add("FB2.Y");	 m_Tbl[0x89] = "FB2.Y";
					ComboDeviceType.Items.Add("FB3.Y");	 m_Tbl[0x8a] = "FB3.Y";
					ComboDeviceType.Items.Add("FB4.Y");	 m_Tbl[0x8b] = "FB4.Y";
					ComboDeviceType.Items.Add("SP");	 m_Tbl[0x8c] = "SP";
					ComboDeviceType.Items.Add("R");		 m_Tbl[0x8d] = "R";
					ComboDeviceType.Items.Add("K");		 m_Tbl[0x8e] = "K";
					ComboDeviceType.Items.Add("SW");	 m_Tbl[0x01] = "SW";
					ComboDeviceType.Items.Add("MW");	 m_Tbl[0x00] = "MW";
					break;

				case "guiworddevice":
					SetSeparator(".");
					ComboDeviceType.Items.Add("XW");	 m_Tbl[0x80] = "XW";
					ComboDeviceType.Items.Add("DOW");	 m_Tbl[0x82] = "DOW";
					ComboDeviceType.Items.Add("FB1.XW"); m_Tbl[0x83] = "FB1.XW";
					ComboDeviceType.Items.Add("FB2.XW"); m_Tbl[0x84] = "FB2.XW";
					ComboDeviceType.Items.Add("FB3.XW"); m_Tbl[0x85] = "FB3.XW";
					ComboDeviceType.Items.Add("FB4.XW");  m_Tbl[0x86] = "FB4.XW";
					// The word group adds types with no bit counterpart, coded from 0x60 to 0x67,
					// such as AI at 0x66 and AO at 0x67.
					ComboDeviceType.Items.Add("AI");	 m_Tbl[0x66] = "AI";
					ComboDeviceType.Items.Add("YW");	 m_Tbl[0x81] = "YW";
					ComboDeviceType.Items.Add("DIW");	 m_Tbl[0x87] = "DIW";
					ComboDeviceType.Items.Add("FB1.YW"); m_Tbl[0x88] = "FB1.YW";
					ComboDeviceType.Items.Add("FB2.YW"); m_Tbl[0x89] = "FB2.YW";
					ComboDeviceType.Items.Add("FB3.YW"); m_Tbl[0x8a] = "FB3.YW";
					ComboDeviceType.Items.Add("FB4.YW"); m_Tbl[0x8b] = "FB4.YW";
					ComboDeviceType.Items.Add("SPW");	 m_Tbl[0x8c] = "SPW";
					ComboDeviceType.Items.Add("RW");	 m_Tbl[0x8d] = "RW";
					ComboDeviceType.Items.Add("KW");	 m_Tbl[0x8e] = "KW";
					ComboDeviceType.Items.Add("TW");	 m_Tbl[0x60] = "TW";
					ComboDeviceType.Items.Add("CW");     m_Tbl[0x61] = "CW";
					ComboDeviceType.Items.Add("AO");	 m_Tbl[0x67] = "AO";
					ComboDeviceType.Items.Add("SW");     m_Tbl[0x01] = "SW";
					ComboDeviceType.Items.Add("MW");	 m_Tbl[0x00] = "MW";
					ComboDeviceType.Items.Add("V%");	 m_Tbl[0x62] = "V%";
					ComboDeviceType.Items.Add("RN");     m_Tbl[0x63] = "RN";
					ComboDeviceType.Items.Add("V$");     m_Tbl[0x64] = "V$";
					ComboDeviceType.Items.Add("V!");	 m_Tbl[0x65] = "V!";
					break;
			}
		}

	}//DeviceControl
}
