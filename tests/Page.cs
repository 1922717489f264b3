using System.Windows.Forms;
using Xunit;

// The pages are Windows Forms controls: one test at a time, on one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComSystem.Drivers.JALRIVO_MODS.Tests
{
	// What a user does to a page: finds its controls, types into them, shows it so that its
	// buttons can be clicked and its hidden controls tell from the shown.
	static class Page
	{
		public static T Find<T>(Control page, string strName) where T : Control
		{
			return (T)page.Controls.Find(strName, true)[0];
		}

		// Typed text lands in the spin box's inner TextBox until the box validates.
		public static void Type(NumericUpDown ud, string strText)
		{
			foreach (Control ctrl in ud.Controls)
			{
				if (ctrl is TextBox) ctrl.Text = strText;
			}
		}

		public static Form Show(Control page)
		{
			Form form = new Form();
			form.Controls.Add(page);
			form.Show();
			return form;
		}
	}
}
