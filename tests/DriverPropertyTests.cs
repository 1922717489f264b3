/*
 * Checks the driver's entry point: its name strings, which page NewGUI builds for each group, that
 * pages of one driver id share one settings table, and how saved values turn into summaries.
 */
using System;
using Xunit;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS.Tests
{
	public class DriverPropertyTests
	{
		[Fact]
		public void NameAndMakerComeFromTheStringResources()
		{
			DriverProperty driver = new DriverProperty();
			Assert.Equal("JALRIVO MODS", driver.GetPropertyName(1));
			Assert.Equal("JALRIVO", driver.GetPropertyMakerName(1));
		}

		[Fact]
		public void EachGroupGetsItsPageWithTheDriversSettings()
		{
			DriverProperty driver = new DriverProperty();
			DriverControl first = (DriverControl)driver.NewGUI(7, "guiportsio");
			Assert.IsType<PortSIOControl>(first);
			Assert.Equal("guiportsio", first.Group);

			string[] groups = {"guimachinesio", "guibitdevice", "guiworddevice", "guidsystemdevice"};
			Type[] types = {typeof(MachineSIOControl), typeof(DeviceControl), typeof(DeviceControl), typeof(DeviceControl)};
			for (int i = 0; i < groups.Length; i++)
			{
				DriverControl page = (DriverControl)driver.NewGUI(7, groups[i]);
				Assert.IsType(types[i], page);
				Assert.Equal(groups[i], page.Group);
				// Every page of driver id 7 works on the same settings Hashtable, so what one page
				// saves another loads; id 8 gets a table of its own.
				Assert.Same(first.DriverAPIs, page.DriverAPIs);
			}
			Assert.NotSame(first.DriverAPIs, ((DriverControl)driver.NewGUI(8, "guiportsio")).DriverAPIs);
			Assert.Null(driver.NewGUI(7, "guiunknown"));
		}

		[Fact]
		public void SummariesShowTheSavedValuesUnderTheirTitles()
		{
			DriverProperty driver = new DriverProperty();
			DriverControl node = (DriverControl)driver.NewGUI(1, "guimachinesio");
			node.DoDataExchange(false);
			Page.Type(Page.Find<System.Windows.Forms.NumericUpDown>(node, "ndSlaveAddr"), "12");
			node.DoDataExchange(true);
			DriverControl sio = (DriverControl)driver.NewGUI(1, "guiportsio");
			sio.DoDataExchange(false);
			Page.Find<System.Windows.Forms.ComboBox>(sio, "cbSpeed").SelectedIndex = 3;
			sio.DoDataExchange(true);

			// GetSummary ends each line with a newline, hence Trim; the node page has one titled
			// key.
			Assert.Equal("Slave address: 12", ((string)driver.GetPropertySummary(1, "[node,summary]")).Trim());
			string strSio = (string)driver.GetPropertySummary(1, "[sio,summary]");
			// Speed index 3 is 19200, saved as the code "0192": the rate divided by 100, written
			// in four digits.
			Assert.Contains("Speed: 0192", strSio);
			// Timeout was never loaded from the settings, so its designer value 3 is what the save
			// wrote.
			Assert.Contains("Timeout (s): 3", strSio);
			Assert.Null(driver.GetPropertySummary(1, "[device,summary]"));
		}

		[Fact]
		public void InquiryIsHandedToTheHost()
		{
			// For the speed key, the answer expected is the host's 0.
			Assert.Equal(0u, new DriverProperty().InQuiry(1, "[sio],speed"));
		}
	}
}
