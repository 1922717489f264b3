// Stand-in for the host editor's driver base classes (ComSystem.BaseClasses.EditDriver): a property
// page that exchanges its controls with the driver's settings.
using System;
using System.Collections;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DriverControl : UserControl, IDriverControl
	{
		// The host's settings of this page's driver: key to string value.
		public Hashtable DriverAPIs = new Hashtable();
		public string Group;

		// Settings key to the title shown in the summary.
		protected Hashtable m_TitleTbl = new Hashtable();

		// Each exchanged control to its value before its first exchange.
		private Hashtable m_DefaultTbl = new Hashtable();

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		protected void DDX_Text(bool bSave, Control ctrl, string strKey)
		{
			Remember(ctrl);
			if (bSave) DriverAPIs[strKey] = ctrl.Text;
			else if (DriverAPIs[strKey] != null)
			{
				if (ctrl is NumericUpDown) ((NumericUpDown)ctrl).Value = decimal.Parse((string)DriverAPIs[strKey]);
				else ctrl.Text = (string)DriverAPIs[strKey];
			}
		}

		protected void DDX_Radio(bool bSave, string strName, string strKey, string strValue)
		{
			RadioButton rd = (RadioButton)ControlGet(strName);
			Remember(rd);
			if (bSave)
			{
				if (rd.Checked) DriverAPIs[strKey] = strValue;
			}
			else if (strValue.Equals(DriverAPIs[strKey])) rd.Checked = true;
		}

		protected void DDX_Combo(bool bSave, string strName, string strKey, string[] values)
		{
			ComboBox cb = (ComboBox)ControlGet(strName);
			Remember(cb);
			if (bSave)
			{
				if (cb.SelectedIndex >= 0) DriverAPIs[strKey] = values[cb.SelectedIndex];
			}
			else if (DriverAPIs[strKey] != null)
			{
				int iIndex = Array.IndexOf(values, DriverAPIs[strKey]);
				if (iIndex >= 0) cb.SelectedIndex = iIndex;
			}
		}

		private void Remember(Control ctrl)
		{
			if (m_DefaultTbl.ContainsKey(ctrl)) return;
			if (ctrl is NumericUpDown)		m_DefaultTbl[ctrl] = ((NumericUpDown)ctrl).Value;
			else if (ctrl is RadioButton)	m_DefaultTbl[ctrl] = ((RadioButton)ctrl).Checked;
			else if (ctrl is ComboBox)		m_DefaultTbl[ctrl] = ((ComboBox)ctrl).SelectedIndex;
			else							m_DefaultTbl[ctrl] = ctrl.Text;
		}

		protected void SetDefaultValue()
		{
			foreach (DictionaryEntry entry in m_DefaultTbl)
			{
				Control ctrl = (Control)entry.Key;
				if (ctrl is NumericUpDown)		((NumericUpDown)ctrl).Value = (decimal)entry.Value;
				else if (ctrl is RadioButton)	((RadioButton)ctrl).Checked = (bool)entry.Value;
				else if (ctrl is ComboBox)		((ComboBox)ctrl).SelectedIndex = (int)entry.Value;
				else							ctrl.Text = (string)entry.Value;
			}
		}

		// One "title: value" line per titled key, in key order.
		public string GetSummary()
		{
			ArrayList keys = new ArrayList(m_TitleTbl.Keys);
			keys.Sort(StringComparer.Ordinal);
			string strSummary = "";
			foreach (string strKey in keys)
			{
				strSummary += m_TitleTbl[strKey] + ": " + DriverAPIs[strKey] + Environment.NewLine;
			}
			return strSummary;
		}

		protected Control ControlGet(string strName)
		{
			Control[] found = Controls.Find(strName, true);
			return found.Length > 0 ? found[0] : null;
		}

		protected void ControlEnable(string strName, bool bEnable)
		{
			ControlGet(strName).Enabled = bEnable;
		}

		protected void ControlShow(string strName, bool bShow)
		{
			ControlGet(strName).Visible = bShow;
		}
	}
}
