/*
 * Serves as the driver's property entry point. NewGUI builds the edit control for a group string
 * and hands it the driver APIs and the group. GetPropertySummary reuses NewGUI to build a
 * throwaway control and read its summary. The name properties come from this assembly's string
 * resources.
 */
using System;
using System.Reflection;
using System.Resources;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS
{
	public class DriverProperty : ComSystem.BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty()
		{
		}

		public override IDriverControl NewGUI(uint DriverID, string Group)
		{
			IDriverControl ctrl = null;

				 // All three device groups get a DeviceControl; the group assigned below decides
				 // which list it fills.
				 if(Group == "guiportsio")		 ctrl = new PortSIOControl();		
			else if(Group == "guimachinesio")	 ctrl = new MachineSIOControl();
			else if(Group == "guibitdevice")	 ctrl = new DeviceControl();
			else if(Group == "guiworddevice")	 ctrl = new DeviceControl();
			else if(Group == "guidsystemdevice") ctrl = new DeviceControl();

			// An unknown group returns null before any cast or assignment.
			if (ctrl == null) return null;

			((DriverControl)ctrl).DriverAPIs = DriverAPIs(DriverID);
			((DriverControl)ctrl).Group = Group;

			return ctrl;
		}//NewGUI

		public override uint InQuiry(uint DriverID, string Key)
		{
			return base.InQuiry(DriverID, Key);
		}


		public override object GetPropertySummary(uint DriverID, string strKey)
		{
			DriverControl control = null;

			switch(strKey)
			{
				// Each call builds a fresh control and returns its GetSummary result; any other
				// key returns null.
				case "[node,summary]" :	control = NewGUI(DriverID, "guimachinesio") as DriverControl;	break;
				case "[sio,summary]"  :	control = NewGUI(DriverID, "guiportsio") as DriverControl;		break;
			}

			if (control == null) return null;
			return control.GetSummary();
		}

		public override object GetPropertyName(uint DriverID)
		{
			// The resource base name is this namespace plus ".String", for example
			// "ComSystem.Drivers.JALRIVO_MODS.String", looked up in this assembly.
			string	strBaseName  = this.GetType().Namespace + ".String";
			// A new ResourceManager is created on every call, and GetString returns null if the
			// resources have no "Name" entry.
			ResourceManager	rm = new ResourceManager(strBaseName, Assembly.GetExecutingAssembly());
			return rm.GetString("Name");
		}

		public override object GetPropertyMakerName(uint DriverID)
		{
			string	strBaseName  = this.GetType().Namespace + ".String";
			ResourceManager	rm = new ResourceManager(strBaseName, Assembly.GetExecutingAssembly());
			return rm.GetString("MakerName");
		}


	}//DriverProperty

}
