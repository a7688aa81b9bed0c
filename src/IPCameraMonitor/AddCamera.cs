/*
 * Runs a modal dialog that collects a camera's address and HTTP port and looks up its MAC address.
 * The address comes either from an IPv4 text field or from a domain name resolved to its first
 * IPv4 address, and the port must parse as 1 to 65535. The MAC, IP and port strings are stored
 * only when Module1.SendARP returns 0. DialogResult is then set to OK, which closes the dialog,
 * and the caller reads the values through the three getters. Cancel clears the IP string and
 * closes with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Reflection;
using System.Net;
using System.Net.Sockets;

//=======================================================
// IPアドレスの設定ダイアログ
//=======================================================
namespace IPCameraMonitor
{
	public partial class AddCamera : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton radio_Address;
		private System.Windows.Forms.TextBox text_Address;
		private System.Windows.Forms.TextBox text_DomainName;
		private System.Windows.Forms.RadioButton radio_DomainName;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_Add;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox text_HttpPort;

		// リソースジェネレータにより自動生成されるメソッドの一部 
		private System.ComponentModel.Container components = null;

		// リソースデータ 
		private System.Resources.ResourceManager m_rm;
		// IPアドレス 
		private String m_text_IPAddr;
		// MACアドレス 
		private String m_text_MacAddr;
        // ポート番号
        private String m_text_HttpPort;
		// 登録完了をしたかどうかのフラグ
		private bool m_FinishFlag;

		// コンストラクタ 
		public AddCamera()
		{
			// Set true only after every step succeeds. If loading resources or building the
			// controls throws, the finally block disposes the form and the exception still
			// propagates.
			bool bInitializing = false;

			try
			{
				// リソース設定 
				m_rm = new System.Resources.ResourceManager ("IPCameraMonitor.AddCamera_String",System.Reflection.Assembly.GetExecutingAssembly());

				// デザイナ必須 
				InitializeComponent();

				// テキスト設定 
				Text = m_rm.GetString ("Title_Str");
				radio_Address.Text = m_rm.GetString ("radio_Address_Str");
				radio_DomainName.Text = m_rm.GetString ("radio_DomainName_Str");
				button_Add.Text = m_rm.GetString ("button_Add_Str");
				button_Cancel.Text = m_rm.GetString ("button_Cancel_Str");
				

				// The port string is not set here, so GetHttpPort returns null until an entry is
				// accepted.
				m_text_IPAddr = "";
				m_text_MacAddr = "";
				
				m_FinishFlag = false;

				bInitializing = true;
			}
			finally
			{
				if(!(bInitializing))
					Dispose(true);
			}
		}

		//----------------------------------------------
		// リソースの後始末 
		//----------------------------------------------
		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing )
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose( disposing );
			}
		}

		//----------------------------------------------
		// デザイナサポートに必要なメソッド 
		//----------------------------------------------
		private void InitializeComponent()
		{
            // デザイナサポートに必要なメソッド 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCamera));
			this.radio_Address = new System.Windows.Forms.RadioButton();
			this.text_Address = new System.Windows.Forms.TextBox();
			this.text_DomainName = new System.Windows.Forms.TextBox();
			this.radio_DomainName = new System.Windows.Forms.RadioButton();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_Add = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.text_HttpPort = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// radio_Address
			// 
            resources.ApplyResources(this.radio_Address, "radio_Address");
			this.radio_Address.Checked = true;
			this.radio_Address.Name = "radio_Address";
			this.radio_Address.TabStop = true;
			this.radio_Address.UseVisualStyleBackColor = true;
			this.radio_Address.CheckedChanged += new System.EventHandler(this.radio_Address_CheckedChanged);
			// 
			// text_Address
			// 
            resources.ApplyResources(this.text_Address, "text_Address");
			this.text_Address.Name = "text_Address";
			// 
			// text_DomainName
			// 
            resources.ApplyResources(this.text_DomainName, "text_DomainName");
			this.text_DomainName.Name = "text_DomainName";
			// 
			// radio_DomainName
			// 
            resources.ApplyResources(this.radio_DomainName, "radio_DomainName");
			this.radio_DomainName.Name = "radio_DomainName";
			this.radio_DomainName.TabStop = true;
			this.radio_DomainName.UseVisualStyleBackColor = true;
			this.radio_DomainName.CheckedChanged += new System.EventHandler(this.radio_DomainName_CheckedChanged);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_Add
			// 
            resources.ApplyResources(this.button_Add, "button_Add");
			this.button_Add.Name = "button_Add";
			this.button_Add.UseVisualStyleBackColor = true;
			this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
			// 
			// label1
			// 
            resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// text_HttpPort
			// 
            resources.ApplyResources(this.text_HttpPort, "text_HttpPort");
			this.text_HttpPort.Name = "text_HttpPort";
			// 
			// AddCamera
			// 
			this.AcceptButton = this.button_Add;
            resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Cancel;
			this.ControlBox = false;
			this.Controls.Add(this.text_HttpPort);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button_Add);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.radio_DomainName);
			this.Controls.Add(this.text_DomainName);
			this.Controls.Add(this.text_Address);
			this.Controls.Add(this.radio_Address);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "AddCamera";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.AddCamera_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddCamera_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		//----------------------------------------------
		// 取得 
		//----------------------------------------------
		// IPアドレス 
		public String GetIPAddress()
		{
			// The three getters return what the last accepted entry stored.
			return m_text_IPAddr;
		}

		// MACアドレス 
		public String GetMacAddress()
		{
			return m_text_MacAddr;
		}

        // HTTP PORT番号
        public String GetHttpPort() {
            return m_text_HttpPort;
        }

        //----------------------------------------------
		// イベントリスナ 
		//----------------------------------------------
		// キャンセルボタン 
		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			// Only the IP string is cleared; the MAC and port strings keep earlier values, and the
			// button's DialogResult.Cancel closes the dialog.
			m_text_IPAddr = "";
			m_FinishFlag = false;
		}

		// 追加ボタン 
		private unsafe void button_Add_Click(object sender, System.EventArgs e)
		{
			IPAddress address = null;
			int port;

			if (radio_Address.Checked)
			{
				// Empty text, or text that Module1.CheckString_IPAddress rejects, leaves address
				// null, which is reported below.
				if (text_Address.Text != "" && Module1.CheckString_IPAddress(text_Address.Text))
					address = IPAddress.Parse(text_Address.Text);
			}
			else
			{
				try
				{
					// Takes the first IPv4 address; a name that resolves only to IPv6 addresses
					// leaves address null.
					foreach (IPAddress a in Dns.GetHostAddresses(text_DomainName.Text))
						if (a.AddressFamily == AddressFamily.InterNetwork) { address = a; break; }
				}
				catch (Exception) { }	// not resolvable: reported below
			}
			// Because of short-circuit order, the port is checked only once an address exists.
			// "8080" passes, while "0", "70000" or non-numeric text show the error and keep the
			// dialog open.
			if (address == null || !int.TryParse(text_HttpPort.Text, out port) || port < 1 || port > 65535)
			{
				MessageBox.Show(m_rm.GetString("msg_AddressErr_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// MACアドレス取得 
			byte* mac = stackalloc byte[8];
			int len = 8;
			if (Module1.SendARP((int)BitConverter.ToUInt32(address.GetAddressBytes(), 0), 0, mac, &len) != 0)
			{
				MessageBox.Show(m_rm.GetString("msg_NotFoundCamera_Str"), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// MAC, IP and port are assigned only here, after every check has passed, so a failed
			// attempt leaves the previous values in place.
			Module1.ChangeMacAddr_toString(ref m_text_MacAddr, mac, '-');
			m_text_IPAddr = address.ToString();
			m_text_HttpPort = port.ToString();
			// Only an entry that passed the checks closes the dialog.
			DialogResult = DialogResult.OK;
		}

		// IPアドレスラジオボタン 
		private void radio_Address_CheckedChanged(object sender, System.EventArgs e)
		{
			// IPアドレス欄有効 
			text_Address.Enabled = radio_Address.Checked;
		}

		// ドメイン名ラジオボタン 
		private void radio_DomainName_CheckedChanged(object sender, System.EventArgs e)
		{
			// ドメイン名欄有効 
			text_DomainName.Enabled = radio_DomainName.Checked;
		}

		// ウィンドウ閉じるとき 
		private void AddCamera_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing is blocked while m_FinishFlag is true; both buttons leave it false, so the
			// dialog closes with the DialogResult they give.
			e.Cancel = m_FinishFlag;
		}

		// ロード 
		private void AddCamera_Load(object sender, System.EventArgs e)
		{
			// Puts the cursor in the IP address field when the dialog opens.
			ActiveControl = text_Address;
		}
	}
}
