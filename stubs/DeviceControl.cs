// Stand-in for the host editor's driver base classes (ComSystem.BaseClasses.EditDriver): a device
// page with the device type list that a driver fills per group.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DeviceControl : DriverControl
	{
		// Protocol code to device type name.
		protected Hashtable m_Tbl = new Hashtable();
		// What stands between a device type and its address.
		protected string m_strSeparator = "";

		public DeviceControl()
		{
			ComboBox ComboDeviceType = new ComboBox();
			ComboDeviceType.Name = "ComboDeviceType";
			ComboDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboDeviceType.Location = new Point(8, 8);
			ComboDeviceType.Size = new Size(120, 21);
			Controls.Add(ComboDeviceType);
		}

		protected void SetSeparator(string strSeparator)
		{
			m_strSeparator = strSeparator;
		}

		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}
	}
}
