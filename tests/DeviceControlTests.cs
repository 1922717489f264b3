/*
 * Checks what the driver's device page puts into the host's device type list for each group.
 * Initialize builds a page, runs ControlInitialize and reads back the combo's items together with
 * the protected code table and separator, so each test can compare names, codes and separator at
 * once.
 */
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ComSystem.Drivers.JALRIVO_MODS.Tests
{
	public class DeviceControlTests
	{
		// The list, the code table and the separator that ControlInitialize(strGroup) leaves on a new
		// page of strPageGroup (by default the same group).
		static object[] Initialize(string strGroup, string strPageGroup = null)
		{
			// The page is made for strPageGroup but initialized for strGroup, so a test can show
			// that ControlInitialize fills the list from its own argument and not from the group
			// the page was made for.
			DeviceControl page = (DeviceControl)new DriverProperty().NewGUI(1, strPageGroup ?? strGroup);
			page.ControlInitialize(strGroup, 0, "");
			ComboBox combo = Page.Find<ComboBox>(page, "ComboDeviceType");
			string[] names = new string[combo.Items.Count];
			combo.Items.CopyTo(names, 0);
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			System.Type baseType = typeof(ComSystem.BaseClasses.EditDriver.DeviceControl);
			// Both fields are declared on the host base class, so they are read by reflection on
			// that type.
			return new object[] {names, baseType.GetField("m_Tbl", flags).GetValue(page), baseType.GetField("m_strSeparator", flags).GetValue(page)};
		}

		[Fact]
		public void EachGroupListsItsDeviceTypesWithTheirCodes()
		{
			object[] bit = Initialize("guibitdevice");
			Assert.Equal(new string[] {"X", "DO", "FB1.X", "FB2.X", "FB3.X", "FB4.X", "T", "C", "Y", "DI",
				"FB1.Y", "FB2.Y", "FB3.Y", "FB4.Y", "SP", "R", "K", "SW", "MW"}, (string[])bit[0]);
			Hashtable tbl = (Hashtable)bit[1];
			Assert.Equal(19, tbl.Count);
			// Codes are looked up as boxed int: a Hashtable compares keys with Equals, so a code
			// stored as a ushort or a byte would not match 0x81.
			Assert.Equal("Y", tbl[0x81]);
			Assert.Equal("C", tbl[0xe1]);
			Assert.Equal(".", bit[2]);

			object[] word = Initialize("guiworddevice");
			Assert.Equal(new string[] {"XW", "DOW", "FB1.XW", "FB2.XW", "FB3.XW", "FB4.XW", "AI", "YW", "DIW",
				"FB1.YW", "FB2.YW", "FB3.YW", "FB4.YW", "SPW", "RW", "KW", "TW", "CW", "AO", "SW", "MW",
				"V%", "RN", "V$", "V!"}, (string[])word[0]);
			tbl = (Hashtable)word[1];
			Assert.Equal(25, tbl.Count);
			Assert.Equal("TW", tbl[0x60]);
			Assert.Equal("AI", tbl[0x66]);
			Assert.Equal(".", word[2]);

			object[] system = Initialize("guidsystemdevice");
			Assert.Equal(new string[] {"MW"}, (string[])system[0]);
			Assert.Equal("MW", ((Hashtable)system[1])[0x00]);
			Assert.Single((Hashtable)system[1]);
			// The system group has one type at code 0x00 and an empty separator, so nothing stands
			// between its type name and an address.
			Assert.Equal("", system[2]);
		}

		[Fact]
		public void AnUnknownGroupLeavesTheListEmpty()
		{
			// The page is made for the bit group but initialized as unknown, and both the list and
			// the table must come out empty rather than keep the bit device types.
			object[] unknown = Initialize("guiunknown", "guibitdevice");
			Assert.Empty((string[])unknown[0]);
			Assert.Empty((Hashtable)unknown[1]);
		}
	}
}
