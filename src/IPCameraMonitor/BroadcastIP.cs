/*
 * A modal dialog that lets the user pick DHCP or static addressing and, for static, captures the
 * typed IP address, gateway and subnet mask as ASCII byte arrays in public fields. Load resets
 * those fields to static mode with null arrays and checks the static radio button. The
 * CheckedChanged handler enables the static-address panel only while that button is checked. OK
 * derives iNetMode from the radio state, then fills or clears the arrays and closes with
 * DialogResult.OK; Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace IPCameraMonitor
{
	public class BroadcastIP : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox_Network;
		private System.Windows.Forms.RadioButton radio_StaticIP;
		private System.Windows.Forms.Panel panel_StaticIP;
		private System.Windows.Forms.Label label_Gateway;
		private System.Windows.Forms.Label label_IP;
		private System.Windows.Forms.RadioButton radio_DHCP;
		private System.Windows.Forms.TextBox text_SubnetMask;
		private System.Windows.Forms.TextBox text_Gateway;
		private System.Windows.Forms.TextBox text_IP;
		private System.Windows.Forms.Label label_SubnetMask;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// 0 means DHCP and 1 means static; set by the Load and OK handlers.
		/// </summary>
		public  int iNetMode;
		/// <summary>
		/// Raw ASCII of the typed text, not parsed; null in DHCP mode.
		/// </summary>
		public  byte[] byIPAddress;
		public  byte[] byGateway;
		public  byte[] bySubnetMask;

		public BroadcastIP()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BroadcastIP));
			this.groupBox_Network = new System.Windows.Forms.GroupBox();
			this.panel_StaticIP = new System.Windows.Forms.Panel();
			this.text_SubnetMask = new System.Windows.Forms.TextBox();
			this.text_Gateway = new System.Windows.Forms.TextBox();
			this.text_IP = new System.Windows.Forms.TextBox();
			this.label_SubnetMask = new System.Windows.Forms.Label();
			this.label_Gateway = new System.Windows.Forms.Label();
			this.label_IP = new System.Windows.Forms.Label();
			this.radio_DHCP = new System.Windows.Forms.RadioButton();
			this.radio_StaticIP = new System.Windows.Forms.RadioButton();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.groupBox_Network.SuspendLayout();
			this.panel_StaticIP.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Network
			// 
			this.groupBox_Network.Controls.Add(this.panel_StaticIP);
			this.groupBox_Network.Controls.Add(this.radio_DHCP);
			this.groupBox_Network.Controls.Add(this.radio_StaticIP);
			resources.ApplyResources(this.groupBox_Network, "groupBox_Network");
			this.groupBox_Network.Name = "groupBox_Network";
			this.groupBox_Network.TabStop = false;
			// 
			// panel_StaticIP
			// 
			this.panel_StaticIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_StaticIP.Controls.Add(this.text_SubnetMask);
			this.panel_StaticIP.Controls.Add(this.text_Gateway);
			this.panel_StaticIP.Controls.Add(this.text_IP);
			this.panel_StaticIP.Controls.Add(this.label_SubnetMask);
			this.panel_StaticIP.Controls.Add(this.label_Gateway);
			this.panel_StaticIP.Controls.Add(this.label_IP);
			resources.ApplyResources(this.panel_StaticIP, "panel_StaticIP");
			this.panel_StaticIP.Name = "panel_StaticIP";
			// 
			// text_SubnetMask
			// 
			resources.ApplyResources(this.text_SubnetMask, "text_SubnetMask");
			this.text_SubnetMask.Name = "text_SubnetMask";
			// 
			// text_Gateway
			// 
			resources.ApplyResources(this.text_Gateway, "text_Gateway");
			this.text_Gateway.Name = "text_Gateway";
			// 
			// text_IP
			// 
			resources.ApplyResources(this.text_IP, "text_IP");
			this.text_IP.Name = "text_IP";
			// 
			// label_SubnetMask
			// 
			resources.ApplyResources(this.label_SubnetMask, "label_SubnetMask");
			this.label_SubnetMask.Name = "label_SubnetMask";
			// 
			// label_Gateway
			// 
			resources.ApplyResources(this.label_Gateway, "label_Gateway");
			this.label_Gateway.Name = "label_Gateway";
			// 
			// label_IP
			// 
			resources.ApplyResources(this.label_IP, "label_IP");
			this.label_IP.Name = "label_IP";
			// 
			// radio_DHCP
			// 
			resources.ApplyResources(this.radio_DHCP, "radio_DHCP");
			this.radio_DHCP.Name = "radio_DHCP";
			this.radio_DHCP.TabStop = true;
			this.radio_DHCP.UseVisualStyleBackColor = true;
			// 
			// radio_StaticIP
			// 
			resources.ApplyResources(this.radio_StaticIP, "radio_StaticIP");
			this.radio_StaticIP.Name = "radio_StaticIP";
			this.radio_StaticIP.TabStop = true;
			this.radio_StaticIP.UseVisualStyleBackColor = true;
			this.radio_StaticIP.CheckedChanged += new System.EventHandler(this.radio_StaticIP_CheckedChanged);
			// 
			// button_OK
			// 
			this.button_OK.AllowDrop = true;
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// BroadcastIP
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.groupBox_Network);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BroadcastIP";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.BroadcastIP_Load);
			this.groupBox_Network.ResumeLayout(false);
			this.groupBox_Network.PerformLayout();
			this.panel_StaticIP.ResumeLayout(false);
			this.panel_StaticIP.PerformLayout();
			this.ResumeLayout(false);

		}

		// Disposes the resources used.
		//      [in] disposing: Indicates whether or not the resources are disposed.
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

		// Initializes the form.
		//      [in] sender: The sender of this event.
		//      [in] e: Additional information about the event.
		private void BroadcastIP_Load(object sender, System.EventArgs e)
		{
			// These defaults match the radio state set below, so a Cancel leaves mode 1 with null
			// arrays.
			iNetMode = 1;
			byIPAddress = null;
			byGateway = null;
			bySubnetMask = null;

			// Setting Checked raises CheckedChanged, which enables panel_StaticIP.
			radio_StaticIP.Checked = true;
			radio_DHCP.Checked = false;
		}

		// Processes the OK button's click event.
		//      [in] sender: The sender of this event.
		//      [in] e: Additional information about the event.
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			bool bDHCP = true;
			ASCIIEncoding asciiEncoding = new ASCIIEncoding();

			// bDHCP is always true, so this only tests whether DHCP is checked.
			if (bDHCP == radio_DHCP.Checked)
			{
				iNetMode = 0;
			}
			else
			{
				iNetMode = 1;
			}

			if (1 == iNetMode)
			{
                byIPAddress = asciiEncoding.GetBytes(text_IP.Text);
                byGateway = asciiEncoding.GetBytes(text_Gateway.Text);
                bySubnetMask = asciiEncoding.GetBytes(text_SubnetMask.Text);
			}
			else
			{
				byIPAddress = null;
				byGateway = null;
				bySubnetMask = null;
			}

			// Assigning DialogResult on a modal form closes it.
			this.DialogResult = DialogResult.OK;
		}

		// Processes the Cancel button's click event.
		//      [in] sender: The sender of this event.
		//      [in] e: Additional information about the event.
		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		// Detects if the check status of the radio button "StaticIP" has been changed.
		//      [in] sender: The sender of this event.
		//      [in] e: Additional information about the event.
		private void radio_StaticIP_CheckedChanged(object sender, System.EventArgs e)
		{
			panel_StaticIP.Enabled = radio_StaticIP.Checked;
		}
	}
}
