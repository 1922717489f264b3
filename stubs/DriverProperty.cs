// Stand-in for the host editor's driver base classes (ComSystem.BaseClasses.EditDriver): the
// driver's entry point, holding the settings of each driver id as the host would.
using System.Collections;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DriverProperty
	{
		// Driver id to its settings (a Hashtable of key to string value).
		private Hashtable m_DriverTbl = new Hashtable();

		public virtual IDriverControl NewGUI(uint DriverID, string Group)
		{
			return null;
		}

		protected Hashtable DriverAPIs(uint DriverID)
		{
			if (m_DriverTbl[DriverID] == null) m_DriverTbl[DriverID] = new Hashtable();
			return (Hashtable)m_DriverTbl[DriverID];
		}

		// The host's answer when it knows nothing more of the key.
		public virtual uint InQuiry(uint DriverID, string Key)
		{
			return 0;
		}

		public virtual object GetPropertySummary(uint DriverID, string strKey)
		{
			return null;
		}

		public virtual object GetPropertyName(uint DriverID)
		{
			return null;
		}

		public virtual object GetPropertyMakerName(uint DriverID)
		{
			return null;
		}
	}
}
