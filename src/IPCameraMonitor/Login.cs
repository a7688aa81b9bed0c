/*
 * A fixed-border dialog that takes an ID and a password and, through CheckIdPassword, matches them
 * against the administrator and user accounts passed to the constructor. The typed password is
 * first converted by Module1.ChangeMD5.
 */
using System;
using System.Windows.Forms;

//=======================================================
// ログインダイアログ
//=======================================================
namespace IPCameraMonitor
{
	public partial class Login : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_ID;
		private System.Windows.Forms.TextBox text_ID;
		private System.Windows.Forms.Label label_Password;
		private System.Windows.Forms.TextBox text_Password;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;

		// アカウント情報
		private _LOGIN_SETTING m_LoginSetting;

		public Login(_LOGIN_SETTING setting)
		{
			InitializeComponent();
			m_LoginSetting = setting;
		}

		//----------------------------------------------
		// 0 = administrator, 1 = user, -1 = wrong or empty entry
		//----------------------------------------------
		public int CheckIdPassword()
		{
			if (text_ID.Text.Length == 0 || text_Password.Text.Length == 0)
				return -1;
			// The typed password is converted once, and that result is what gets compared, so a
			// stored UserPassword matches only when it holds the converted form.
			string strPassword = Module1.ChangeMD5(text_Password.Text);
			// The administrator pair is checked first, so if both accounts had the same name and
			// password the result would be 0.
			if (text_ID.Text == m_LoginSetting.ID_Password_Admin.UserName && strPassword == m_LoginSetting.ID_Password_Admin.UserPassword)
				return 0;
			if (text_ID.Text == m_LoginSetting.ID_Password_User.UserName && strPassword == m_LoginSetting.ID_Password_User.UserPassword)
				return 1;
			return -1;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
			this.label_ID = new System.Windows.Forms.Label();
			this.text_ID = new System.Windows.Forms.TextBox();
			this.label_Password = new System.Windows.Forms.Label();
			this.text_Password = new System.Windows.Forms.TextBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			resources.ApplyResources(this.label_ID, "label_ID");
			this.label_ID.Name = "label_ID";
			resources.ApplyResources(this.text_ID, "text_ID");
			this.text_ID.Name = "text_ID";
			resources.ApplyResources(this.label_Password, "label_Password");
			this.label_Password.Name = "label_Password";
			resources.ApplyResources(this.text_Password, "text_Password");
			this.text_Password.Name = "text_Password";
			this.text_Password.PasswordChar = '*';
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label_ID);
			this.Controls.Add(this.text_ID);
			this.Controls.Add(this.label_Password);
			this.Controls.Add(this.text_Password);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Login";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
