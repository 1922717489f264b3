/*
 * Configures the serial port page. The constructor disables or hides base controls this driver
 * does not offer and moves the default button. DoDataExchange binds each remaining control to an
 * "[sio]," key, giving each radio the code it stands for. The up-down controls are looked up by
 * name on every exchange, and their values are copied into the matching OldVal fields afterwards.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS
{
	//
	// [sio] tag
	//
	public class PortSIOControl : ComSystem.BaseClasses.EditDriver.PortSIOControl
	{
		private System.ComponentModel.Container components = null;

		private NumericUpDown udTxWait;
		private NumericUpDown udTimeout;
		private NumericUpDown udRetry;

		/// <summary>
		/// The start values 0, 3 and 2 hold until the first DoDataExchange replaces them.
		/// </summary>
		private decimal decTxWaitOldVal = 0;
		private decimal decTimeoutOldVal = 3;
		private decimal decRetryOldVal = 2;

		public PortSIOControl()
		{
			InitializeComponent();

			// XON/XOFF flow and 7-bit length stay disabled, matching the exchange, which binds
			// only rdFlowNone, rdFlowEr and rdLength8.
			ControlEnable("rdFlowXONXOFF", false);
			ControlEnable("rdLength7",false);
			ControlEnable("lbLength",false);

			ControlShow("lbStation", false);
			ControlShow("udStation", false);

			//default button Position Modify
			Button bnDefault = (Button)ControlGet("bnDefault");
			bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// Places the button flush with the bottom-right corner; for example, a 400x300 control
			// and a 75x23 button give (325, 277).
			bnDefault.Location = new Point(Size.Width - bnDefault.Size.Width,
										   Size.Height - bnDefault.Size.Height);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		public override uint DoDataExchange(bool bSave)
		{

			// SIO Type
			DDX_Radio(bSave, "rdRS232c",   "[sio]," + "siotype", "1");
			// Radios sharing one key carry distinct codes, here 1, 2 and 4 for siotype, as parity
			// does with its three radios.
			DDX_Radio(bSave, "rdRS422_2" , "[sio]," + "siotype", "2");
			DDX_Radio(bSave, "rdRS422_4" , "[sio]," + "siotype", "4");


			// Speed
			DDX_Combo(bSave, "cbSpeed", "[sio]," + "speed", new string[7] {"0024","0048","0096","0192","0384","0576","1152"} );


			// Length
			DDX_Radio(bSave, "rdLength8" , "[sio]," + "length", "2");
		

			// Parity
			DDX_Radio(bSave, "rdParityNone", "[sio]," + "parity", "1");
			DDX_Radio(bSave, "rdParityEven", "[sio]," + "parity", "2");
			DDX_Radio(bSave, "rdParityOdd" , "[sio]," + "parity", "4");


			// StopBit
			DDX_Radio(bSave, "rdStop1",   "[sio]," + "stop", "1");
			DDX_Radio(bSave, "rdStop2",   "[sio]," + "stop", "2");

			
			// Flow control
			DDX_Radio(bSave, "rdFlowNone", "[sio]," + "flow", "1");
			DDX_Radio(bSave, "rdFlowEr" ,  "[sio]," + "flow", "4");

			
			// Time out
			udTimeout = (NumericUpDown)ControlGet("udTimeout");
			DDX_Text(bSave, udTimeout, "[sio]," + "timeout");
			// Value is read after DDX_Text, so the stored old value reflects the exchange just
			// done.
			decTimeoutOldVal = udTimeout.Value;
			

			// Retry Count
			udRetry = (NumericUpDown)ControlGet("udRetry");
			DDX_Text(bSave, udRetry, "[sio]," + "retry");
			decRetryOldVal = udRetry.Value;


			// TXWait
			udTxWait = (NumericUpDown)ControlGet("udTxWait");
			DDX_Text(bSave, udTxWait , "[sio]," + "txwait");
			decTxWaitOldVal = udTxWait.Value;

			// Always returns 0; unlike MachineSIOControl, no input is rejected here.
			return 0;
		}

		//
		// Default Button
		//
		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue();
		}
		
	}//PortSIOControl
}
