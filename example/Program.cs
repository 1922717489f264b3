using System;
using System.Drawing;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS.Example
{
	// An OK button that takes no focus when clicked, so the spin box being typed in does not
	// validate (clamp) its text first: the page's own check sees the text as typed.
	class OKButton : Button
	{
		public OKButton()
		{
			SetStyle(ControlStyles.Selectable, false);
		}
	}

	// Does the host editor's part: opens the driver's page of one group, loads it, saves it on OK
	// and prints what the user chose.
	static class Program
	{
		static int Main(string[] args)
		{
			const uint DriverID = 1;
			DriverProperty driver = new DriverProperty();
			Console.WriteLine(driver.GetPropertyName(DriverID) + " by " + driver.GetPropertyMakerName(DriverID));

			string strGroup = args.Length > 0 ? args[0] : "";
			DriverControl page = (DriverControl)driver.NewGUI(DriverID, strGroup);
			if (page == null)
			{
				Console.WriteLine("unknown group: " + strGroup);
				return 1;
			}
			ComSystem.BaseClasses.EditDriver.DeviceControl device = page as ComSystem.BaseClasses.EditDriver.DeviceControl;
			if (device != null) device.ControlInitialize(strGroup, 0, "");
			page.DoDataExchange(false);

			Form form = new Form();
			form.Text = strGroup;
			form.ClientSize = new Size(page.Width + 16, page.Height + 48);
			page.Location = new Point(8, 8);
			Button bnOK = new OKButton();
			bnOK.Text = "OK";
			bnOK.Location = new Point(form.ClientSize.Width - 83, form.ClientSize.Height - 31);
			bnOK.Click += delegate
			{
				if (page.DoDataExchange(true) == 0) form.DialogResult = DialogResult.OK;
			};
			form.Controls.Add(page);
			form.Controls.Add(bnOK);
			if (form.ShowDialog() != DialogResult.OK) return 0;

			if (device != null) Console.WriteLine("device type: " + device.Controls.Find("ComboDeviceType", true)[0].Text);
			else Console.Write(driver.GetPropertySummary(DriverID, strGroup == "guiportsio" ? "[sio,summary]" : "[node,summary]"));
			return 0;
		}
	}
}
