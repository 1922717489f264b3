/*
 * Edits one node setting, the slave address, bound to the key "[node],SlvAddr" for both its title
 * and its data exchange. iSlaveAddr keeps the last accepted address so that invalid input can be
 * reverted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_MODS
{
	public class MachineSIOControl : ComSystem.BaseClasses.EditDriver.DriverControl
	{
		private System.Windows.Forms.Label lbSlaveAddr;
		private System.Windows.Forms.NumericUpDown ndSlaveAddr;
		private System.Windows.Forms.Button Default;
		private System.ComponentModel.Container components = null;

		private int			iSlaveAddr = 1;

		public MachineSIOControl()
		{
			InitializeComponent();		
			Group = "guimachinesio";	
			// Must follow InitializeComponent, which creates lbSlaveAddr.
			m_TitleTbl["[node]," + "SlvAddr"]	= lbSlaveAddr.Text;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineSIOControl));
			this.Default = new System.Windows.Forms.Button();
			this.lbSlaveAddr = new System.Windows.Forms.Label();
			this.ndSlaveAddr = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.ndSlaveAddr)).BeginInit();
			this.SuspendLayout();
			// 
			// Default
			// 
			this.Default.AccessibleDescription = resources.GetString("Default.AccessibleDescription");
			this.Default.AccessibleName = resources.GetString("Default.AccessibleName");
			this.Default.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Default.Anchor")));
			this.Default.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Default.BackgroundImage")));
			this.Default.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Default.Dock")));
			this.Default.Enabled = ((bool)(resources.GetObject("Default.Enabled")));
			this.Default.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Default.FlatStyle")));
			this.Default.Font = ((System.Drawing.Font)(resources.GetObject("Default.Font")));
			this.Default.Image = ((System.Drawing.Image)(resources.GetObject("Default.Image")));
			this.Default.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Default.ImageAlign")));
			this.Default.ImageIndex = ((int)(resources.GetObject("Default.ImageIndex")));
			this.Default.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Default.ImeMode")));
			this.Default.Location = ((System.Drawing.Point)(resources.GetObject("Default.Location")));
			this.Default.Name = "Default";
			this.Default.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Default.RightToLeft")));
			this.Default.Size = ((System.Drawing.Size)(resources.GetObject("Default.Size")));
			this.Default.TabIndex = ((int)(resources.GetObject("Default.TabIndex")));
			this.Default.Text = resources.GetString("Default.Text");
			this.Default.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Default.TextAlign")));
			this.Default.Visible = ((bool)(resources.GetObject("Default.Visible")));
			this.Default.Click += new System.EventHandler(this.Default_Click);
			// 
			// lbSlaveAddr
			// 
			this.lbSlaveAddr.AccessibleDescription = resources.GetString("lbSlaveAddr.AccessibleDescription");
			this.lbSlaveAddr.AccessibleName = resources.GetString("lbSlaveAddr.AccessibleName");
			this.lbSlaveAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSlaveAddr.Anchor")));
			this.lbSlaveAddr.AutoSize = ((bool)(resources.GetObject("lbSlaveAddr.AutoSize")));
			this.lbSlaveAddr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSlaveAddr.Dock")));
			this.lbSlaveAddr.Enabled = ((bool)(resources.GetObject("lbSlaveAddr.Enabled")));
			this.lbSlaveAddr.Font = ((System.Drawing.Font)(resources.GetObject("lbSlaveAddr.Font")));
			this.lbSlaveAddr.Image = ((System.Drawing.Image)(resources.GetObject("lbSlaveAddr.Image")));
			this.lbSlaveAddr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSlaveAddr.ImageAlign")));
			this.lbSlaveAddr.ImageIndex = ((int)(resources.GetObject("lbSlaveAddr.ImageIndex")));
			this.lbSlaveAddr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSlaveAddr.ImeMode")));
			this.lbSlaveAddr.Location = ((System.Drawing.Point)(resources.GetObject("lbSlaveAddr.Location")));
			this.lbSlaveAddr.Name = "lbSlaveAddr";
			this.lbSlaveAddr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSlaveAddr.RightToLeft")));
			this.lbSlaveAddr.Size = ((System.Drawing.Size)(resources.GetObject("lbSlaveAddr.Size")));
			this.lbSlaveAddr.TabIndex = ((int)(resources.GetObject("lbSlaveAddr.TabIndex")));
			this.lbSlaveAddr.Text = resources.GetString("lbSlaveAddr.Text");
			this.lbSlaveAddr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSlaveAddr.TextAlign")));
			this.lbSlaveAddr.Visible = ((bool)(resources.GetObject("lbSlaveAddr.Visible")));
			// 
			// ndSlaveAddr
			// 
			this.ndSlaveAddr.AccessibleDescription = resources.GetString("ndSlaveAddr.AccessibleDescription");
			this.ndSlaveAddr.AccessibleName = resources.GetString("ndSlaveAddr.AccessibleName");
			this.ndSlaveAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ndSlaveAddr.Anchor")));
			this.ndSlaveAddr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ndSlaveAddr.Dock")));
			this.ndSlaveAddr.Enabled = ((bool)(resources.GetObject("ndSlaveAddr.Enabled")));
			this.ndSlaveAddr.Font = ((System.Drawing.Font)(resources.GetObject("ndSlaveAddr.Font")));
			this.ndSlaveAddr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ndSlaveAddr.ImeMode")));
			this.ndSlaveAddr.Location = ((System.Drawing.Point)(resources.GetObject("ndSlaveAddr.Location")));
			this.ndSlaveAddr.Maximum = new System.Decimal(new int[] {
																		247,
																		0,
																		0,
																		0});
			this.ndSlaveAddr.Minimum = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.ndSlaveAddr.Name = "ndSlaveAddr";
			this.ndSlaveAddr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ndSlaveAddr.RightToLeft")));
			this.ndSlaveAddr.Size = ((System.Drawing.Size)(resources.GetObject("ndSlaveAddr.Size")));
			this.ndSlaveAddr.TabIndex = ((int)(resources.GetObject("ndSlaveAddr.TabIndex")));
			this.ndSlaveAddr.Tag = "0";
			this.ndSlaveAddr.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ndSlaveAddr.TextAlign")));
			this.ndSlaveAddr.ThousandsSeparator = ((bool)(resources.GetObject("ndSlaveAddr.ThousandsSeparator")));
			this.ndSlaveAddr.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("ndSlaveAddr.UpDownAlign")));
			this.ndSlaveAddr.Value = new System.Decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			this.ndSlaveAddr.Visible = ((bool)(resources.GetObject("ndSlaveAddr.Visible")));
			// 
			// MachineSIOControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.ndSlaveAddr);
			this.Controls.Add(this.lbSlaveAddr);
			this.Controls.Add(this.Default);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineSIOControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			((System.ComponentModel.ISupportInitialize)(this.ndSlaveAddr)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override uint DoDataExchange(bool bSave)
		{
			//=================================================================================
			// check
			//=================================================================================
			if(bSave) {
				uint uiTemp;
				// Saving checks the typed text against the designer's 1 to 247 range. For example,
				// "300" or "abc" puts back the last accepted value and returns 0xFFFF with nothing
				// saved.
				if(!uint.TryParse(ndSlaveAddr.Text, out uiTemp) || uiTemp>247 || uiTemp<1) {
					ndSlaveAddr.Text = iSlaveAddr.ToString();
					return 0xFFFF;
				}
			}
			//=================================================================================

			DDX_Text(bSave, ndSlaveAddr , "[node]," + "SlvAddr");
			// Runs on both load and save, so the revert value tracks whatever was last loaded or
			// stored.
			iSlaveAddr = (int)ndSlaveAddr.Value;

			return 0;
		}

		private void Default_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue();
		}

	}//MachineSIOControl
}
