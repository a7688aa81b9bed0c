namespace IPCameraMonitor
{
    partial class BackupWindow
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupWindow));
            this.groupBox_Backup = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSelectedCamera8 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera7 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera6 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera5 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera4 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera3 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera2 = new System.Windows.Forms.CheckBox();
            this.chkSelectedCamera1 = new System.Windows.Forms.CheckBox();
            this.textBoxNowMessage = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.dtpEndHMS = new System.Windows.Forms.DateTimePicker();
            this.dtpStartHMS = new System.Windows.Forms.DateTimePicker();
            this.pbarBackupPer = new System.Windows.Forms.ProgressBar();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnRefPath = new System.Windows.Forms.Button();
            this.txtBackupPath = new System.Windows.Forms.TextBox();
            this.label_SaveAs = new System.Windows.Forms.Label();
            this.label_EndTime = new System.Windows.Forms.Label();
            this.label_StartTime = new System.Windows.Forms.Label();
            this.dtpEndYMD = new System.Windows.Forms.DateTimePicker();
            this.dtpStartYMD = new System.Windows.Forms.DateTimePicker();
            this.timProgress = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Backup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Backup
            // 
            this.groupBox_Backup.Controls.Add(this.groupBox1);
            this.groupBox_Backup.Controls.Add(this.textBoxNowMessage);
            this.groupBox_Backup.Controls.Add(this.buttonCancel);
            this.groupBox_Backup.Controls.Add(this.dtpEndHMS);
            this.groupBox_Backup.Controls.Add(this.dtpStartHMS);
            this.groupBox_Backup.Controls.Add(this.pbarBackupPer);
            this.groupBox_Backup.Controls.Add(this.btnBackup);
            this.groupBox_Backup.Controls.Add(this.btnRefPath);
            this.groupBox_Backup.Controls.Add(this.txtBackupPath);
            this.groupBox_Backup.Controls.Add(this.label_SaveAs);
            this.groupBox_Backup.Controls.Add(this.label_EndTime);
            this.groupBox_Backup.Controls.Add(this.label_StartTime);
            this.groupBox_Backup.Controls.Add(this.dtpEndYMD);
            this.groupBox_Backup.Controls.Add(this.dtpStartYMD);
            resources.ApplyResources(this.groupBox_Backup, "groupBox_Backup");
            this.groupBox_Backup.Name = "groupBox_Backup";
            this.groupBox_Backup.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSelectedCamera8);
            this.groupBox1.Controls.Add(this.chkSelectedCamera7);
            this.groupBox1.Controls.Add(this.chkSelectedCamera6);
            this.groupBox1.Controls.Add(this.chkSelectedCamera5);
            this.groupBox1.Controls.Add(this.chkSelectedCamera4);
            this.groupBox1.Controls.Add(this.chkSelectedCamera3);
            this.groupBox1.Controls.Add(this.chkSelectedCamera2);
            this.groupBox1.Controls.Add(this.chkSelectedCamera1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkSelectedCamera8
            // 
            resources.ApplyResources(this.chkSelectedCamera8, "chkSelectedCamera8");
            this.chkSelectedCamera8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera8.Name = "chkSelectedCamera8";
            this.chkSelectedCamera8.UseVisualStyleBackColor = true;
            // 
            // chkSelectedCamera7
            // 
            resources.ApplyResources(this.chkSelectedCamera7, "chkSelectedCamera7");
            this.chkSelectedCamera7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera7.Name = "chkSelectedCamera7";
            this.chkSelectedCamera7.UseVisualStyleBackColor = true;
            // 
            // chkSelectedCamera6
            // 
            resources.ApplyResources(this.chkSelectedCamera6, "chkSelectedCamera6");
            this.chkSelectedCamera6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera6.Name = "chkSelectedCamera6";
            this.chkSelectedCamera6.UseVisualStyleBackColor = true;
            // 
            // chkSelectedCamera5
            // 
            resources.ApplyResources(this.chkSelectedCamera5, "chkSelectedCamera5");
            this.chkSelectedCamera5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera5.Name = "chkSelectedCamera5";
            this.chkSelectedCamera5.UseVisualStyleBackColor = true;
            // 
            // chkSelectedCamera4
            // 
            resources.ApplyResources(this.chkSelectedCamera4, "chkSelectedCamera4");
            this.chkSelectedCamera4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera4.Name = "chkSelectedCamera4";
            this.chkSelectedCamera4.UseVisualStyleBackColor = true;
            // 
            // chkSelectedCamera3
            // 
            resources.ApplyResources(this.chkSelectedCamera3, "chkSelectedCamera3");
            this.chkSelectedCamera3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera3.Name = "chkSelectedCamera3";
            this.chkSelectedCamera3.UseVisualStyleBackColor = true;
            // 
            // chkSelectedCamera2
            // 
            resources.ApplyResources(this.chkSelectedCamera2, "chkSelectedCamera2");
            this.chkSelectedCamera2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera2.Name = "chkSelectedCamera2";
            this.chkSelectedCamera2.UseVisualStyleBackColor = true;
            // 
            // chkSelectedCamera1
            // 
            resources.ApplyResources(this.chkSelectedCamera1, "chkSelectedCamera1");
            this.chkSelectedCamera1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chkSelectedCamera1.Name = "chkSelectedCamera1";
            this.chkSelectedCamera1.UseVisualStyleBackColor = true;
            // 
            // textBoxNowMessage
            // 
            resources.ApplyResources(this.textBoxNowMessage, "textBoxNowMessage");
            this.textBoxNowMessage.Name = "textBoxNowMessage";
            this.textBoxNowMessage.ReadOnly = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // dtpEndHMS
            // 
            resources.ApplyResources(this.dtpEndHMS, "dtpEndHMS");
            this.dtpEndHMS.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEndHMS.Name = "dtpEndHMS";
            this.dtpEndHMS.ShowUpDown = true;
            // 
            // dtpStartHMS
            // 
            resources.ApplyResources(this.dtpStartHMS, "dtpStartHMS");
            this.dtpStartHMS.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStartHMS.Name = "dtpStartHMS";
            this.dtpStartHMS.ShowUpDown = true;
            // 
            // pbarBackupPer
            // 
            resources.ApplyResources(this.pbarBackupPer, "pbarBackupPer");
            this.pbarBackupPer.Name = "pbarBackupPer";
            this.pbarBackupPer.Step = 5;
            // 
            // btnBackup
            // 
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnRefPath
            // 
            resources.ApplyResources(this.btnRefPath, "btnRefPath");
            this.btnRefPath.Name = "btnRefPath";
            this.btnRefPath.UseVisualStyleBackColor = true;
            this.btnRefPath.Click += new System.EventHandler(this.btnRefPath_Click);
            // 
            // txtBackupPath
            // 
            resources.ApplyResources(this.txtBackupPath, "txtBackupPath");
            this.txtBackupPath.Name = "txtBackupPath";
            // 
            // label_SaveAs
            // 
            resources.ApplyResources(this.label_SaveAs, "label_SaveAs");
            this.label_SaveAs.Name = "label_SaveAs";
            // 
            // label_EndTime
            // 
            resources.ApplyResources(this.label_EndTime, "label_EndTime");
            this.label_EndTime.Name = "label_EndTime";
            // 
            // label_StartTime
            // 
            resources.ApplyResources(this.label_StartTime, "label_StartTime");
            this.label_StartTime.Name = "label_StartTime";
            // 
            // dtpEndYMD
            // 
            resources.ApplyResources(this.dtpEndYMD, "dtpEndYMD");
            this.dtpEndYMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndYMD.Name = "dtpEndYMD";
            // 
            // dtpStartYMD
            // 
            resources.ApplyResources(this.dtpStartYMD, "dtpStartYMD");
            this.dtpStartYMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartYMD.Name = "dtpStartYMD";
            // 
            // timProgress
            // 
            this.timProgress.Interval = 200;
            this.timProgress.Tick += new System.EventHandler(this.timProgress_Tick);
            // 
            // BackupWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox_Backup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupWindow";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.BackupWindow_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BackupWindow_FormClosed);
            this.groupBox_Backup.ResumeLayout(false);
            this.groupBox_Backup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Backup;
        private System.Windows.Forms.ProgressBar pbarBackupPer;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnRefPath;
        private System.Windows.Forms.TextBox txtBackupPath;
        private System.Windows.Forms.Label label_SaveAs;
        private System.Windows.Forms.Label label_EndTime;
        private System.Windows.Forms.Label label_StartTime;
        private System.Windows.Forms.DateTimePicker dtpEndYMD;
        private System.Windows.Forms.DateTimePicker dtpStartYMD;
        private System.Windows.Forms.DateTimePicker dtpEndHMS;
        private System.Windows.Forms.DateTimePicker dtpStartHMS;
        private System.Windows.Forms.CheckBox chkSelectedCamera8;
        private System.Windows.Forms.CheckBox chkSelectedCamera7;
        private System.Windows.Forms.CheckBox chkSelectedCamera6;
        private System.Windows.Forms.CheckBox chkSelectedCamera5;
        private System.Windows.Forms.CheckBox chkSelectedCamera4;
        private System.Windows.Forms.CheckBox chkSelectedCamera3;
        private System.Windows.Forms.CheckBox chkSelectedCamera2;
        private System.Windows.Forms.CheckBox chkSelectedCamera1;
        private System.Windows.Forms.Timer timProgress;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxNowMessage;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
