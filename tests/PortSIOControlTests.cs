/*
 * Checks the serial port page. Each choice is saved under its [sio] key as a code and loads back
 * into a new page of the same driver. A page loaded with codes shows some choices disabled or
 * hidden, and its Default button brings back the values the page was built with. Pages come from
 * DriverProperty.NewGUI, so pages of one driver id share its settings table.
 */
using System.Windows.Forms;
using Xunit;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS.Tests
{
	public class PortSIOControlTests
	{
		[Fact]
		public void SavedSettingsComeBackInANewPage()
		{
			DriverProperty driver = new DriverProperty();
			DriverControl page = (DriverControl)driver.NewGUI(1, "guiportsio");
			page.DoDataExchange(false);
			Page.Find<RadioButton>(page, "rdRS422_4").Checked = true;
			Page.Find<ComboBox>(page, "cbSpeed").SelectedIndex = 6;
			Page.Find<RadioButton>(page, "rdParityOdd").Checked = true;
			Page.Find<RadioButton>(page, "rdStop2").Checked = true;
			Page.Find<RadioButton>(page, "rdFlowEr").Checked = true;
			Page.Type(Page.Find<NumericUpDown>(page, "udTimeout"), "5");
			Page.Type(Page.Find<NumericUpDown>(page, "udRetry"), "4");
			Page.Type(Page.Find<NumericUpDown>(page, "udTxWait"), "10");
			Assert.Equal(0u, page.DoDataExchange(true));

			// The codes as saved: RS-422 4-wire is "4", 115200 is "1152" (the rate divided by
			// 100), odd parity is "4", 2 stop bits is "2" and ER flow is "4".
			Assert.Equal("4", page.DriverAPIs["[sio],siotype"]);
			Assert.Equal("1152", page.DriverAPIs["[sio],speed"]);
			// Length was not touched, so this is the code of the designer's checked 8 bit.
			Assert.Equal("2", page.DriverAPIs["[sio],length"]);
			Assert.Equal("4", page.DriverAPIs["[sio],parity"]);
			Assert.Equal("2", page.DriverAPIs["[sio],stop"]);
			Assert.Equal("4", page.DriverAPIs["[sio],flow"]);

			DriverControl again = (DriverControl)driver.NewGUI(1, "guiportsio");
			again.DoDataExchange(false);
			// The values are read back through a second page, which loads the same settings table
			// because it has the same driver id.
			Assert.True(Page.Find<RadioButton>(again, "rdRS422_4").Checked);
			Assert.Equal("115200", Page.Find<ComboBox>(again, "cbSpeed").Text);
			Assert.True(Page.Find<RadioButton>(again, "rdLength8").Checked);
			Assert.True(Page.Find<RadioButton>(again, "rdParityOdd").Checked);
			Assert.True(Page.Find<RadioButton>(again, "rdStop2").Checked);
			Assert.True(Page.Find<RadioButton>(again, "rdFlowEr").Checked);
			// Text typed into the inner text boxes comes back as the boxes' Value, so the save
			// took what was typed.
			Assert.Equal(5, Page.Find<NumericUpDown>(again, "udTimeout").Value);
			Assert.Equal(4, Page.Find<NumericUpDown>(again, "udRetry").Value);
			Assert.Equal(10, Page.Find<NumericUpDown>(again, "udTxWait").Value);
		}

		[Fact]
		public void UnmappedChoicesAreOutOfReachAndDefaultPutsTheDesignerValuesBack()
		{
			DriverProperty driver = new DriverProperty();
			DriverControl page = (DriverControl)driver.NewGUI(1, "guiportsio");
			// These settings are written before the first load. DoDataExchange(false) is the first
			// exchange, so the page remembers its designer values, and Default restores those, not
			// these codes.
			page.DriverAPIs["[sio],siotype"] = "2";
			page.DriverAPIs["[sio],speed"] = "0384";
			page.DriverAPIs["[sio],parity"] = "2";
			page.DriverAPIs["[sio],stop"] = "2";
			page.DriverAPIs["[sio],flow"] = "4";
			page.DriverAPIs["[sio],timeout"] = "9";
			page.DriverAPIs["[sio],retry"] = "7";
			page.DriverAPIs["[sio],txwait"] = "50";
			page.DoDataExchange(false);

			// The page is shown because a control's Visible reads false until its form is shown;
			// udTimeout reading true tells a hidden control from one that is merely not shown.
			using (Form form = Page.Show(page))
			{
				Assert.False(Page.Find<RadioButton>(page, "rdFlowXONXOFF").Enabled);
				Assert.False(Page.Find<RadioButton>(page, "rdLength7").Enabled);
				Assert.False(Page.Find<Label>(page, "lbLength").Enabled);
				Assert.False(Page.Find<Label>(page, "lbStation").Visible);
				Assert.False(Page.Find<NumericUpDown>(page, "udStation").Visible);
				Assert.True(Page.Find<NumericUpDown>(page, "udTimeout").Visible);

				Button bnDefault = Page.Find<Button>(page, "bnDefault");
				// The Default button sits in the page's bottom right corner.
				Assert.Equal(page.Width, bnDefault.Right);
				Assert.Equal(page.Height, bnDefault.Bottom);
				// Code "2" for siotype loads as RS-422 2-wire, so the click below has a change to
				// undo.
				Assert.True(Page.Find<RadioButton>(page, "rdRS422_2").Checked);
				bnDefault.PerformClick();

				// After Default, each setting is back to the value the page was built with, not
				// the one loaded from the settings.
				Assert.True(Page.Find<RadioButton>(page, "rdRS232c").Checked);
				Assert.Equal("9600", Page.Find<ComboBox>(page, "cbSpeed").Text);
				Assert.True(Page.Find<RadioButton>(page, "rdParityNone").Checked);
				Assert.True(Page.Find<RadioButton>(page, "rdStop1").Checked);
				Assert.True(Page.Find<RadioButton>(page, "rdFlowNone").Checked);
				Assert.Equal(3, Page.Find<NumericUpDown>(page, "udTimeout").Value);
				Assert.Equal(2, Page.Find<NumericUpDown>(page, "udRetry").Value);
				Assert.Equal(0, Page.Find<NumericUpDown>(page, "udTxWait").Value);
			}
		}
	}
}
