/*
 * Checks the slave address on the node page. A saved address comes back in a new page of the same
 * driver. An address that is empty, not a number, or outside 1 to 247 is refused and replaced by
 * the last good one. Default puts 1 back.
 */
using System.Windows.Forms;
using Xunit;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS.Tests
{
	public class MachineSIOControlTests
	{
		const string strKey = "[node],SlvAddr";

		[Fact]
		public void SavedAddressComesBackInANewPage()
		{
			DriverProperty driver = new DriverProperty();
			DriverControl page = (DriverControl)driver.NewGUI(1, "guimachinesio");
			page.DoDataExchange(false);
			Page.Type(Page.Find<NumericUpDown>(page, "ndSlaveAddr"), "247");
			Assert.Equal(0u, page.DoDataExchange(true));

			DriverControl again = (DriverControl)driver.NewGUI(1, "guimachinesio");
			again.DoDataExchange(false);
			Assert.Equal(247, Page.Find<NumericUpDown>(again, "ndSlaveAddr").Value);
		}

		[Fact]
		public void BadAddressesAreRefusedAndTheLastGoodOneComesBack()
		{
			DriverControl page = (DriverControl)new DriverProperty().NewGUI(1, "guimachinesio");
			NumericUpDown ndSlaveAddr = Page.Find<NumericUpDown>(page, "ndSlaveAddr");
			page.DoDataExchange(false);
			Page.Type(ndSlaveAddr, "12");
			Assert.Equal(0u, page.DoDataExchange(true));

			foreach (string strBad in new string[] {"", "abc", "0", "248"})
			{
				Page.Type(ndSlaveAddr, strBad);
				// A return of 0xFFFF refuses the save. The box shows 12 again and the settings
				// keep "12".
				Assert.Equal(0xFFFFu, page.DoDataExchange(true));
				Assert.Equal("12", ndSlaveAddr.Text);
				Assert.Equal("12", page.DriverAPIs[strKey]);
			}
		}

		[Fact]
		public void DefaultPutsAddressOneBack()
		{
			DriverControl page = (DriverControl)new DriverProperty().NewGUI(1, "guimachinesio");
			page.DriverAPIs[strKey] = "30";
			page.DoDataExchange(false);
			// The page is shown because PerformClick raises Click only when the button can be
			// selected, and that needs it visible in a shown form.
			using (Form form = Page.Show(page))
			{
				Assert.Equal(30, Page.Find<NumericUpDown>(page, "ndSlaveAddr").Value);
				Page.Find<Button>(page, "Default").PerformClick();
				Assert.Equal(1, Page.Find<NumericUpDown>(page, "ndSlaveAddr").Value);
			}
		}
	}
}
