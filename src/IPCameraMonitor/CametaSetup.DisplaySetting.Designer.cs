using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Management;


namespace IPCameraMonitor
{
	public partial class CametaSetup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Second part of control setup. RBS spinners are fixed at 5; RBC spinners range 10–1000.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CametaSetup));
			// 
			// chk_Overwrite5
			// 
			resources.ApplyResources(this.chk_Overwrite5, "chk_Overwrite5");
			this.chk_Overwrite5.Name = "chk_Overwrite5";
			this.chk_Overwrite5.UseVisualStyleBackColor = true;
			// 
			// chk_Overwrite4
			// 
			resources.ApplyResources(this.chk_Overwrite4, "chk_Overwrite4");
			this.chk_Overwrite4.Name = "chk_Overwrite4";
			this.chk_Overwrite4.UseVisualStyleBackColor = true;
			// 
			// chk_Overwrite3
			// 
			resources.ApplyResources(this.chk_Overwrite3, "chk_Overwrite3");
			this.chk_Overwrite3.Name = "chk_Overwrite3";
			this.chk_Overwrite3.UseVisualStyleBackColor = true;
			// 
			// chk_Overwrite2
			// 
			resources.ApplyResources(this.chk_Overwrite2, "chk_Overwrite2");
			this.chk_Overwrite2.Name = "chk_Overwrite2";
			this.chk_Overwrite2.UseVisualStyleBackColor = true;
			// 
			// chk_Overwrite1
			// 
			resources.ApplyResources(this.chk_Overwrite1, "chk_Overwrite1");
			this.chk_Overwrite1.Name = "chk_Overwrite1";
			this.chk_Overwrite1.UseVisualStyleBackColor = true;
			// 
			// label_RecordSetting_OverWrite
			// 
			resources.ApplyResources(this.label_RecordSetting_OverWrite, "label_RecordSetting_OverWrite");
			this.label_RecordSetting_OverWrite.Name = "label_RecordSetting_OverWrite";
			// 
			// num_RBC8
			// 
			this.num_RBC8.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC8, "num_RBC8");
			this.num_RBC8.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC8.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC8.Name = "num_RBC8";
			this.num_RBC8.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS8
			// 
			this.num_RBS8.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS8, "num_RBS8");
			this.num_RBS8.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS8.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS8.Name = "num_RBS8";
			this.num_RBS8.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// num_RBC7
			// 
			this.num_RBC7.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC7, "num_RBC7");
			this.num_RBC7.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC7.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC7.Name = "num_RBC7";
			this.num_RBC7.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS7
			// 
			this.num_RBS7.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS7, "num_RBS7");
			this.num_RBS7.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS7.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS7.Name = "num_RBS7";
			this.num_RBS7.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// num_RBC6
			// 
			this.num_RBC6.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC6, "num_RBC6");
			this.num_RBC6.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC6.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC6.Name = "num_RBC6";
			this.num_RBC6.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS6
			// 
			this.num_RBS6.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS6, "num_RBS6");
			this.num_RBS6.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS6.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS6.Name = "num_RBS6";
			this.num_RBS6.TabStop = false;
			this.num_RBS6.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// num_RBC5
			// 
			this.num_RBC5.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC5, "num_RBC5");
			this.num_RBC5.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC5.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC5.Name = "num_RBC5";
			this.num_RBC5.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS5
			// 
			this.num_RBS5.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS5, "num_RBS5");
			this.num_RBS5.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS5.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS5.Name = "num_RBS5";
			this.num_RBS5.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// num_RBC4
			// 
			this.num_RBC4.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC4, "num_RBC4");
			this.num_RBC4.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC4.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC4.Name = "num_RBC4";
			this.num_RBC4.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS4
			// 
			this.num_RBS4.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS4, "num_RBS4");
			this.num_RBS4.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS4.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS4.Name = "num_RBS4";
			this.num_RBS4.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// num_RBC3
			// 
			this.num_RBC3.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC3, "num_RBC3");
			this.num_RBC3.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC3.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC3.Name = "num_RBC3";
			this.num_RBC3.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS3
			// 
			this.num_RBS3.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS3, "num_RBS3");
			this.num_RBS3.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS3.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS3.Name = "num_RBS3";
			this.num_RBS3.TabStop = false;
			this.num_RBS3.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// num_RBC2
			// 
			this.num_RBC2.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC2, "num_RBC2");
			this.num_RBC2.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC2.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC2.Name = "num_RBC2";
			this.num_RBC2.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS2
			// 
			this.num_RBS2.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS2, "num_RBS2");
			this.num_RBS2.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS2.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS2.Name = "num_RBS2";
			this.num_RBS2.TabStop = false;
			this.num_RBS2.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// label_RecordSetting_RBC
			// 
			resources.ApplyResources(this.label_RecordSetting_RBC, "label_RecordSetting_RBC");
			this.label_RecordSetting_RBC.Name = "label_RecordSetting_RBC";
			// 
			// label_RecordSetting_RBS
			// 
			resources.ApplyResources(this.label_RecordSetting_RBS, "label_RecordSetting_RBS");
			this.label_RecordSetting_RBS.Name = "label_RecordSetting_RBS";
			// 
			// num_RBC1
			// 
			this.num_RBC1.Increment = new decimal(new int[] {
						5,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBC1, "num_RBC1");
			this.num_RBC1.Maximum = new decimal(new int[] {
						1000,
						0,
						0,
						0});
			this.num_RBC1.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.num_RBC1.Name = "num_RBC1";
			this.num_RBC1.Value = new decimal(new int[] {
						10,
						0,
						0,
						0});
			// 
			// num_RBS1
			// 
			this.num_RBS1.Increment = new decimal(new int[] {
						0,
						0,
						0,
						0});
			resources.ApplyResources(this.num_RBS1, "num_RBS1");
			this.num_RBS1.Maximum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS1.Minimum = new decimal(new int[] {
						5,
						0,
						0,
						0});
			this.num_RBS1.Name = "num_RBS1";
			this.num_RBS1.TabStop = false;
			this.num_RBS1.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			// 
			// btn_Reference8
			// 
			resources.ApplyResources(this.btn_Reference8, "btn_Reference8");
			this.btn_Reference8.Name = "btn_Reference8";
			this.btn_Reference8.UseVisualStyleBackColor = true;
			this.btn_Reference8.Click += new System.EventHandler(this.btn_Reference8_Click);
			// 
			// text_SavePosition8
			// 
			resources.ApplyResources(this.text_SavePosition8, "text_SavePosition8");
			this.text_SavePosition8.Name = "text_SavePosition8";
			this.text_SavePosition8.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition8_Validating);
			// 
			// btn_Reference7
			// 
			resources.ApplyResources(this.btn_Reference7, "btn_Reference7");
			this.btn_Reference7.Name = "btn_Reference7";
			this.btn_Reference7.UseVisualStyleBackColor = true;
			this.btn_Reference7.Click += new System.EventHandler(this.btn_Reference7_Click);
			// 
			// text_SavePosition7
			// 
			resources.ApplyResources(this.text_SavePosition7, "text_SavePosition7");
			this.text_SavePosition7.Name = "text_SavePosition7";
			this.text_SavePosition7.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition7_Validating);
			// 
			// btn_Reference6
			// 
			resources.ApplyResources(this.btn_Reference6, "btn_Reference6");
			this.btn_Reference6.Name = "btn_Reference6";
			this.btn_Reference6.UseVisualStyleBackColor = true;
			this.btn_Reference6.Click += new System.EventHandler(this.btn_Reference6_Click);
			// 
			// text_SavePosition6
			// 
			resources.ApplyResources(this.text_SavePosition6, "text_SavePosition6");
			this.text_SavePosition6.Name = "text_SavePosition6";
			this.text_SavePosition6.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition6_Validating);
			// 
			// btn_Reference5
			// 
			resources.ApplyResources(this.btn_Reference5, "btn_Reference5");
			this.btn_Reference5.Name = "btn_Reference5";
			this.btn_Reference5.UseVisualStyleBackColor = true;
			this.btn_Reference5.Click += new System.EventHandler(this.btn_Reference5_Click);
			// 
			// text_SavePosition5
			// 
			resources.ApplyResources(this.text_SavePosition5, "text_SavePosition5");
			this.text_SavePosition5.Name = "text_SavePosition5";
			this.text_SavePosition5.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition5_Validating);
			// 
			// btn_Reference4
			// 
			resources.ApplyResources(this.btn_Reference4, "btn_Reference4");
			this.btn_Reference4.Name = "btn_Reference4";
			this.btn_Reference4.UseVisualStyleBackColor = true;
			this.btn_Reference4.Click += new System.EventHandler(this.btn_Reference4_Click);
			// 
			// text_SavePosition4
			// 
			resources.ApplyResources(this.text_SavePosition4, "text_SavePosition4");
			this.text_SavePosition4.Name = "text_SavePosition4";
			this.text_SavePosition4.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition4_Validating);
			// 
			// btn_Reference3
			// 
			resources.ApplyResources(this.btn_Reference3, "btn_Reference3");
			this.btn_Reference3.Name = "btn_Reference3";
			this.btn_Reference3.UseVisualStyleBackColor = true;
			this.btn_Reference3.Click += new System.EventHandler(this.btn_Reference3_Click);
			// 
			// text_SavePosition3
			// 
			resources.ApplyResources(this.text_SavePosition3, "text_SavePosition3");
			this.text_SavePosition3.Name = "text_SavePosition3";
			this.text_SavePosition3.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition3_Validating);
			// 
			// btn_Reference2
			// 
			resources.ApplyResources(this.btn_Reference2, "btn_Reference2");
			this.btn_Reference2.Name = "btn_Reference2";
			this.btn_Reference2.UseVisualStyleBackColor = true;
			this.btn_Reference2.Click += new System.EventHandler(this.btn_Reference2_Click);
			// 
			// text_SavePosition2
			// 
			resources.ApplyResources(this.text_SavePosition2, "text_SavePosition2");
			this.text_SavePosition2.Name = "text_SavePosition2";
			this.text_SavePosition2.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition2_Validating);
			// 
			// btn_Reference1
			// 
			resources.ApplyResources(this.btn_Reference1, "btn_Reference1");
			this.btn_Reference1.Name = "btn_Reference1";
			this.btn_Reference1.UseVisualStyleBackColor = true;
			this.btn_Reference1.Click += new System.EventHandler(this.btn_Reference1_Click);
			// 
			// text_SavePosition1
			// 
			resources.ApplyResources(this.text_SavePosition1, "text_SavePosition1");
			this.text_SavePosition1.Name = "text_SavePosition1";
			this.text_SavePosition1.Validating += new System.ComponentModel.CancelEventHandler(this.text_SavePosition1_Validating);
			// 
			// label_RecordSetting_SaveAs
			// 
			resources.ApplyResources(this.label_RecordSetting_SaveAs, "label_RecordSetting_SaveAs");
			this.label_RecordSetting_SaveAs.Name = "label_RecordSetting_SaveAs";
			// 
			// groupBox_CameraSetting
			// 
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK8);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC8);
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK7);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC7);
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK6);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC6);
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK5);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC5);
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK4);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC4);
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK3);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC3);
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK2);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC2);
			this.groupBox_CameraSetting.Controls.Add(this.label_CameraSetting_Speaker);
			this.groupBox_CameraSetting.Controls.Add(this.label_CameraSetting_Mic);
			this.groupBox_CameraSetting.Controls.Add(this.chk_SPK1);
			this.groupBox_CameraSetting.Controls.Add(this.chk_MIC1);
			this.groupBox_CameraSetting.Controls.Add(this.label_Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch8);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch7);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch6);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch5);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch4);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch3);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch2);
			this.groupBox_CameraSetting.Controls.Add(this.label_Ch1);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port8);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port7);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port6);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port5);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port4);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port3);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port2);
			this.groupBox_CameraSetting.Controls.Add(this.num_Port1);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip8);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip7);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip6);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip5);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip4);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip3);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip2);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_FrameSkip1);
			this.groupBox_CameraSetting.Controls.Add(this.label_CameraSetting_FrameSkip);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ8);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ7);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ6);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ5);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ4);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ3);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ2);
			this.groupBox_CameraSetting.Controls.Add(this.label_CameraLog);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog8);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog7);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog6);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog5);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog4);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog3);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog2);
			this.groupBox_CameraSetting.Controls.Add(this.chk_CameraLog1);
			this.groupBox_CameraSetting.Controls.Add(this.label_CameraSetting_PTZ);
			this.groupBox_CameraSetting.Controls.Add(this.chk_PTZ1);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera8);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName8);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera7);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName7);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera6);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName6);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera5);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName5);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera4);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName4);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera3);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName3);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera2);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName2);
			this.groupBox_CameraSetting.Controls.Add(this.label_CameraSetting_Port);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch8Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch7Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch6Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch5Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch4Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch3Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch2Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_Ch1Basic_PriorityCodec);
			this.groupBox_CameraSetting.Controls.Add(this.cbo_SelectCamera1);
			this.groupBox_CameraSetting.Controls.Add(this.label_SelectCamera);
			this.groupBox_CameraSetting.Controls.Add(this.label_CameraName);
			this.groupBox_CameraSetting.Controls.Add(this.text_CameraName1);
			resources.ApplyResources(this.groupBox_CameraSetting, "groupBox_CameraSetting");
			this.groupBox_CameraSetting.Name = "groupBox_CameraSetting";
			this.groupBox_CameraSetting.TabStop = false;
			// 
			// chk_SPK8
			// 
			resources.ApplyResources(this.chk_SPK8, "chk_SPK8");
			this.chk_SPK8.Checked = true;
			this.chk_SPK8.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK8.Name = "chk_SPK8";
			this.chk_SPK8.UseVisualStyleBackColor = true;
			// 
			// chk_MIC8
			// 
			resources.ApplyResources(this.chk_MIC8, "chk_MIC8");
			this.chk_MIC8.Checked = true;
			this.chk_MIC8.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC8.Name = "chk_MIC8";
			this.chk_MIC8.UseVisualStyleBackColor = true;
			// 
			// chk_SPK7
			// 
			resources.ApplyResources(this.chk_SPK7, "chk_SPK7");
			this.chk_SPK7.Checked = true;
			this.chk_SPK7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK7.Name = "chk_SPK7";
			this.chk_SPK7.UseVisualStyleBackColor = true;
			// 
			// chk_MIC7
			// 
			resources.ApplyResources(this.chk_MIC7, "chk_MIC7");
			this.chk_MIC7.Checked = true;
			this.chk_MIC7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC7.Name = "chk_MIC7";
			this.chk_MIC7.UseVisualStyleBackColor = true;
			// 
			// chk_SPK6
			// 
			resources.ApplyResources(this.chk_SPK6, "chk_SPK6");
			this.chk_SPK6.Checked = true;
			this.chk_SPK6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK6.Name = "chk_SPK6";
			this.chk_SPK6.UseVisualStyleBackColor = true;
			// 
			// chk_MIC6
			// 
			resources.ApplyResources(this.chk_MIC6, "chk_MIC6");
			this.chk_MIC6.Checked = true;
			this.chk_MIC6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC6.Name = "chk_MIC6";
			this.chk_MIC6.UseVisualStyleBackColor = true;
			// 
			// chk_SPK5
			// 
			resources.ApplyResources(this.chk_SPK5, "chk_SPK5");
			this.chk_SPK5.Checked = true;
			this.chk_SPK5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK5.Name = "chk_SPK5";
			this.chk_SPK5.UseVisualStyleBackColor = true;
			// 
			// chk_MIC5
			// 
			resources.ApplyResources(this.chk_MIC5, "chk_MIC5");
			this.chk_MIC5.Checked = true;
			this.chk_MIC5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC5.Name = "chk_MIC5";
			this.chk_MIC5.UseVisualStyleBackColor = true;
			// 
			// chk_SPK4
			// 
			resources.ApplyResources(this.chk_SPK4, "chk_SPK4");
			this.chk_SPK4.Checked = true;
			this.chk_SPK4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK4.Name = "chk_SPK4";
			this.chk_SPK4.UseVisualStyleBackColor = true;
			// 
			// chk_MIC4
			// 
			resources.ApplyResources(this.chk_MIC4, "chk_MIC4");
			this.chk_MIC4.Checked = true;
			this.chk_MIC4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC4.Name = "chk_MIC4";
			this.chk_MIC4.UseVisualStyleBackColor = true;
			// 
			// chk_SPK3
			// 
			resources.ApplyResources(this.chk_SPK3, "chk_SPK3");
			this.chk_SPK3.Checked = true;
			this.chk_SPK3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK3.Name = "chk_SPK3";
			this.chk_SPK3.UseVisualStyleBackColor = true;
			// 
			// chk_MIC3
			// 
			resources.ApplyResources(this.chk_MIC3, "chk_MIC3");
			this.chk_MIC3.Checked = true;
			this.chk_MIC3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC3.Name = "chk_MIC3";
			this.chk_MIC3.UseVisualStyleBackColor = true;
			// 
			// chk_SPK2
			// 
			resources.ApplyResources(this.chk_SPK2, "chk_SPK2");
			this.chk_SPK2.Checked = true;
			this.chk_SPK2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK2.Name = "chk_SPK2";
			this.chk_SPK2.UseVisualStyleBackColor = true;
			// 
			// chk_MIC2
			// 
			resources.ApplyResources(this.chk_MIC2, "chk_MIC2");
			this.chk_MIC2.Checked = true;
			this.chk_MIC2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC2.Name = "chk_MIC2";
			this.chk_MIC2.UseVisualStyleBackColor = true;
			// 
			// label_CameraSetting_Speaker
			// 
			resources.ApplyResources(this.label_CameraSetting_Speaker, "label_CameraSetting_Speaker");
			this.label_CameraSetting_Speaker.Name = "label_CameraSetting_Speaker";
			// 
			// label_CameraSetting_Mic
			// 
			resources.ApplyResources(this.label_CameraSetting_Mic, "label_CameraSetting_Mic");
			this.label_CameraSetting_Mic.Name = "label_CameraSetting_Mic";
			// 
			// chk_SPK1
			// 
			resources.ApplyResources(this.chk_SPK1, "chk_SPK1");
			this.chk_SPK1.Checked = true;
			this.chk_SPK1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_SPK1.Name = "chk_SPK1";
			this.chk_SPK1.UseVisualStyleBackColor = true;
			// 
			// chk_MIC1
			// 
			resources.ApplyResources(this.chk_MIC1, "chk_MIC1");
			this.chk_MIC1.Checked = true;
			this.chk_MIC1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_MIC1.Name = "chk_MIC1";
			this.chk_MIC1.UseVisualStyleBackColor = true;
			// 
			// label_Basic_PriorityCodec
			// 
			resources.ApplyResources(this.label_Basic_PriorityCodec, "label_Basic_PriorityCodec");
			this.label_Basic_PriorityCodec.Name = "label_Basic_PriorityCodec";
			// 
			// label_Ch8
			// 
			resources.ApplyResources(this.label_Ch8, "label_Ch8");
			this.label_Ch8.Name = "label_Ch8";
			// 
			// label_Ch7
			// 
			resources.ApplyResources(this.label_Ch7, "label_Ch7");
			this.label_Ch7.Name = "label_Ch7";
			// 
			// label_Ch6
			// 
			resources.ApplyResources(this.label_Ch6, "label_Ch6");
			this.label_Ch6.Name = "label_Ch6";
			// 
			// label_Ch5
			// 
			resources.ApplyResources(this.label_Ch5, "label_Ch5");
			this.label_Ch5.Name = "label_Ch5";
			// 
			// label_Ch4
			// 
			resources.ApplyResources(this.label_Ch4, "label_Ch4");
			this.label_Ch4.Name = "label_Ch4";
			// 
			// label_Ch3
			// 
			resources.ApplyResources(this.label_Ch3, "label_Ch3");
			this.label_Ch3.Name = "label_Ch3";
			// 
			// label_Ch2
			// 
			resources.ApplyResources(this.label_Ch2, "label_Ch2");
			this.label_Ch2.Name = "label_Ch2";
			// 
			// label_Ch1
			// 
			resources.ApplyResources(this.label_Ch1, "label_Ch1");
			this.label_Ch1.Name = "label_Ch1";
			// 
			// num_Port8
			// 
			resources.ApplyResources(this.num_Port8, "num_Port8");
			this.num_Port8.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port8.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port8.Name = "num_Port8";
			this.num_Port8.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port8.ValueChanged += new System.EventHandler(this.num_Port8_ValueChanged);
			// 
			// num_Port7
			// 
			resources.ApplyResources(this.num_Port7, "num_Port7");
			this.num_Port7.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port7.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port7.Name = "num_Port7";
			this.num_Port7.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port7.ValueChanged += new System.EventHandler(this.num_Port7_ValueChanged);
			// 
			// num_Port6
			// 
			resources.ApplyResources(this.num_Port6, "num_Port6");
			this.num_Port6.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port6.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port6.Name = "num_Port6";
			this.num_Port6.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port6.ValueChanged += new System.EventHandler(this.num_Port6_ValueChanged);
			// 
			// num_Port5
			// 
			resources.ApplyResources(this.num_Port5, "num_Port5");
			this.num_Port5.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port5.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port5.Name = "num_Port5";
			this.num_Port5.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port5.ValueChanged += new System.EventHandler(this.num_Port5_ValueChanged);
			// 
			// num_Port4
			// 
			resources.ApplyResources(this.num_Port4, "num_Port4");
			this.num_Port4.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port4.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port4.Name = "num_Port4";
			this.num_Port4.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port4.ValueChanged += new System.EventHandler(this.num_Port4_ValueChanged);
			// 
			// num_Port3
			// 
			resources.ApplyResources(this.num_Port3, "num_Port3");
			this.num_Port3.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port3.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port3.Name = "num_Port3";
			this.num_Port3.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port3.ValueChanged += new System.EventHandler(this.num_Port3_ValueChanged);
			// 
			// num_Port2
			// 
			resources.ApplyResources(this.num_Port2, "num_Port2");
			this.num_Port2.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port2.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port2.Name = "num_Port2";
			this.num_Port2.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port2.ValueChanged += new System.EventHandler(this.num_Port2_ValueChanged);
			// 
			// num_Port1
			// 
			resources.ApplyResources(this.num_Port1, "num_Port1");
			this.num_Port1.Maximum = new decimal(new int[] {
						65535,
						0,
						0,
						0});
			this.num_Port1.Minimum = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port1.Name = "num_Port1";
			this.num_Port1.Value = new decimal(new int[] {
						554,
						0,
						0,
						0});
			this.num_Port1.ValueChanged += new System.EventHandler(this.num_Port1_ValueChanged);
			// 
			// cbo_FrameSkip8
			// 
			this.cbo_FrameSkip8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip8.FormattingEnabled = true;
			this.cbo_FrameSkip8.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip8.Items"),
									resources.GetString("cbo_FrameSkip8.Items1"),
									resources.GetString("cbo_FrameSkip8.Items2"),
									resources.GetString("cbo_FrameSkip8.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip8, "cbo_FrameSkip8");
			this.cbo_FrameSkip8.Name = "cbo_FrameSkip8";
			// 
			// cbo_FrameSkip7
			// 
			this.cbo_FrameSkip7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip7.FormattingEnabled = true;
			this.cbo_FrameSkip7.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip7.Items"),
									resources.GetString("cbo_FrameSkip7.Items1"),
									resources.GetString("cbo_FrameSkip7.Items2"),
									resources.GetString("cbo_FrameSkip7.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip7, "cbo_FrameSkip7");
			this.cbo_FrameSkip7.Name = "cbo_FrameSkip7";
			// 
			// cbo_FrameSkip6
			// 
			this.cbo_FrameSkip6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip6.FormattingEnabled = true;
			this.cbo_FrameSkip6.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip6.Items"),
									resources.GetString("cbo_FrameSkip6.Items1"),
									resources.GetString("cbo_FrameSkip6.Items2"),
									resources.GetString("cbo_FrameSkip6.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip6, "cbo_FrameSkip6");
			this.cbo_FrameSkip6.Name = "cbo_FrameSkip6";
			// 
			// cbo_FrameSkip5
			// 
			this.cbo_FrameSkip5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip5.FormattingEnabled = true;
			this.cbo_FrameSkip5.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip5.Items"),
									resources.GetString("cbo_FrameSkip5.Items1"),
									resources.GetString("cbo_FrameSkip5.Items2"),
									resources.GetString("cbo_FrameSkip5.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip5, "cbo_FrameSkip5");
			this.cbo_FrameSkip5.Name = "cbo_FrameSkip5";
			// 
			// cbo_FrameSkip4
			// 
			this.cbo_FrameSkip4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip4.FormattingEnabled = true;
			this.cbo_FrameSkip4.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip4.Items"),
									resources.GetString("cbo_FrameSkip4.Items1"),
									resources.GetString("cbo_FrameSkip4.Items2"),
									resources.GetString("cbo_FrameSkip4.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip4, "cbo_FrameSkip4");
			this.cbo_FrameSkip4.Name = "cbo_FrameSkip4";
			// 
			// cbo_FrameSkip3
			// 
			this.cbo_FrameSkip3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip3.FormattingEnabled = true;
			this.cbo_FrameSkip3.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip3.Items"),
									resources.GetString("cbo_FrameSkip3.Items1"),
									resources.GetString("cbo_FrameSkip3.Items2"),
									resources.GetString("cbo_FrameSkip3.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip3, "cbo_FrameSkip3");
			this.cbo_FrameSkip3.Name = "cbo_FrameSkip3";
			// 
			// cbo_FrameSkip2
			// 
			this.cbo_FrameSkip2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip2.FormattingEnabled = true;
			this.cbo_FrameSkip2.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip2.Items"),
									resources.GetString("cbo_FrameSkip2.Items1"),
									resources.GetString("cbo_FrameSkip2.Items2"),
									resources.GetString("cbo_FrameSkip2.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip2, "cbo_FrameSkip2");
			this.cbo_FrameSkip2.Name = "cbo_FrameSkip2";
			// 
			// cbo_FrameSkip1
			// 
			this.cbo_FrameSkip1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_FrameSkip1.FormattingEnabled = true;
			this.cbo_FrameSkip1.Items.AddRange(new object[] {
									resources.GetString("cbo_FrameSkip1.Items"),
									resources.GetString("cbo_FrameSkip1.Items1"),
									resources.GetString("cbo_FrameSkip1.Items2"),
									resources.GetString("cbo_FrameSkip1.Items3")});
			resources.ApplyResources(this.cbo_FrameSkip1, "cbo_FrameSkip1");
			this.cbo_FrameSkip1.Name = "cbo_FrameSkip1";
			// 
			// label_CameraSetting_FrameSkip
			// 
			resources.ApplyResources(this.label_CameraSetting_FrameSkip, "label_CameraSetting_FrameSkip");
			this.label_CameraSetting_FrameSkip.Name = "label_CameraSetting_FrameSkip";
			// 
			// chk_PTZ8
			// 
			resources.ApplyResources(this.chk_PTZ8, "chk_PTZ8");
			this.chk_PTZ8.Name = "chk_PTZ8";
			this.chk_PTZ8.UseVisualStyleBackColor = true;
			// 
			// chk_PTZ7
			// 
			resources.ApplyResources(this.chk_PTZ7, "chk_PTZ7");
			this.chk_PTZ7.Name = "chk_PTZ7";
			this.chk_PTZ7.UseVisualStyleBackColor = true;
			// 
			// chk_PTZ6
			// 
			resources.ApplyResources(this.chk_PTZ6, "chk_PTZ6");
			this.chk_PTZ6.Name = "chk_PTZ6";
			this.chk_PTZ6.UseVisualStyleBackColor = true;
			// 
			// chk_PTZ5
			// 
			resources.ApplyResources(this.chk_PTZ5, "chk_PTZ5");
			this.chk_PTZ5.Name = "chk_PTZ5";
			this.chk_PTZ5.UseVisualStyleBackColor = true;
			// 
			// chk_PTZ4
			// 
			resources.ApplyResources(this.chk_PTZ4, "chk_PTZ4");
			this.chk_PTZ4.Name = "chk_PTZ4";
			this.chk_PTZ4.UseVisualStyleBackColor = true;
			// 
			// chk_PTZ3
			// 
			resources.ApplyResources(this.chk_PTZ3, "chk_PTZ3");
			this.chk_PTZ3.Name = "chk_PTZ3";
			this.chk_PTZ3.UseVisualStyleBackColor = true;
			// 
			// chk_PTZ2
			// 
			resources.ApplyResources(this.chk_PTZ2, "chk_PTZ2");
			this.chk_PTZ2.Name = "chk_PTZ2";
			this.chk_PTZ2.UseVisualStyleBackColor = true;
			// 
			// label_CameraLog
			// 
			resources.ApplyResources(this.label_CameraLog, "label_CameraLog");
			this.label_CameraLog.Name = "label_CameraLog";
			// 
			// chk_CameraLog8
			// 
			resources.ApplyResources(this.chk_CameraLog8, "chk_CameraLog8");
			this.chk_CameraLog8.Name = "chk_CameraLog8";
			this.chk_CameraLog8.UseVisualStyleBackColor = true;
			// 
			// chk_CameraLog7
			// 
			resources.ApplyResources(this.chk_CameraLog7, "chk_CameraLog7");
			this.chk_CameraLog7.Name = "chk_CameraLog7";
			this.chk_CameraLog7.UseVisualStyleBackColor = true;
			// 
			// chk_CameraLog6
			// 
			resources.ApplyResources(this.chk_CameraLog6, "chk_CameraLog6");
			this.chk_CameraLog6.Name = "chk_CameraLog6";
			this.chk_CameraLog6.UseVisualStyleBackColor = true;
			// 
			// chk_CameraLog5
			// 
			resources.ApplyResources(this.chk_CameraLog5, "chk_CameraLog5");
			this.chk_CameraLog5.Name = "chk_CameraLog5";
			this.chk_CameraLog5.UseVisualStyleBackColor = true;
			// 
			// chk_CameraLog4
			// 
			resources.ApplyResources(this.chk_CameraLog4, "chk_CameraLog4");
			this.chk_CameraLog4.Name = "chk_CameraLog4";
			this.chk_CameraLog4.UseVisualStyleBackColor = true;
			// 
			// chk_CameraLog3
			// 
			resources.ApplyResources(this.chk_CameraLog3, "chk_CameraLog3");
			this.chk_CameraLog3.Name = "chk_CameraLog3";
			this.chk_CameraLog3.UseVisualStyleBackColor = true;
			// 
			// chk_CameraLog2
			// 
			resources.ApplyResources(this.chk_CameraLog2, "chk_CameraLog2");
			this.chk_CameraLog2.Name = "chk_CameraLog2";
			this.chk_CameraLog2.UseVisualStyleBackColor = true;
			// 
			// chk_CameraLog1
			// 
			resources.ApplyResources(this.chk_CameraLog1, "chk_CameraLog1");
			this.chk_CameraLog1.Name = "chk_CameraLog1";
			this.chk_CameraLog1.UseVisualStyleBackColor = true;
			// 
			// label_CameraSetting_PTZ
			// 
			resources.ApplyResources(this.label_CameraSetting_PTZ, "label_CameraSetting_PTZ");
			this.label_CameraSetting_PTZ.Name = "label_CameraSetting_PTZ";
			// 
			// chk_PTZ1
			// 
			resources.ApplyResources(this.chk_PTZ1, "chk_PTZ1");
			this.chk_PTZ1.Name = "chk_PTZ1";
			this.chk_PTZ1.UseVisualStyleBackColor = true;
			// 
			// cbo_SelectCamera8
			// 
			this.cbo_SelectCamera8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera8.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera8, "cbo_SelectCamera8");
			this.cbo_SelectCamera8.Name = "cbo_SelectCamera8";
			this.cbo_SelectCamera8.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera8_SelectionChangeCommitted);
			// 
			// text_CameraName8
			// 
			resources.ApplyResources(this.text_CameraName8, "text_CameraName8");
			this.text_CameraName8.Name = "text_CameraName8";
			// 
			// cbo_SelectCamera7
			// 
			this.cbo_SelectCamera7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera7.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera7, "cbo_SelectCamera7");
			this.cbo_SelectCamera7.Name = "cbo_SelectCamera7";
			this.cbo_SelectCamera7.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera7_SelectionChangeCommitted);
			// 
			// text_CameraName7
			// 
			resources.ApplyResources(this.text_CameraName7, "text_CameraName7");
			this.text_CameraName7.Name = "text_CameraName7";
			// 
			// cbo_SelectCamera6
			// 
			this.cbo_SelectCamera6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera6.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera6, "cbo_SelectCamera6");
			this.cbo_SelectCamera6.Name = "cbo_SelectCamera6";
			this.cbo_SelectCamera6.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera6_SelectionChangeCommitted);
			// 
			// text_CameraName6
			// 
			resources.ApplyResources(this.text_CameraName6, "text_CameraName6");
			this.text_CameraName6.Name = "text_CameraName6";
			// 
			// cbo_SelectCamera5
			// 
			this.cbo_SelectCamera5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera5.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera5, "cbo_SelectCamera5");
			this.cbo_SelectCamera5.Name = "cbo_SelectCamera5";
			this.cbo_SelectCamera5.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera5_SelectionChangeCommitted);
			// 
			// text_CameraName5
			// 
			resources.ApplyResources(this.text_CameraName5, "text_CameraName5");
			this.text_CameraName5.Name = "text_CameraName5";
			// 
			// cbo_SelectCamera4
			// 
			this.cbo_SelectCamera4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera4.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera4, "cbo_SelectCamera4");
			this.cbo_SelectCamera4.Name = "cbo_SelectCamera4";
			this.cbo_SelectCamera4.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera4_SelectionChangeCommitted);
			// 
			// text_CameraName4
			// 
			resources.ApplyResources(this.text_CameraName4, "text_CameraName4");
			this.text_CameraName4.Name = "text_CameraName4";
			// 
			// cbo_SelectCamera3
			// 
			this.cbo_SelectCamera3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera3.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera3, "cbo_SelectCamera3");
			this.cbo_SelectCamera3.Name = "cbo_SelectCamera3";
			this.cbo_SelectCamera3.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera3_SelectionChangeCommitted);
			// 
			// text_CameraName3
			// 
			resources.ApplyResources(this.text_CameraName3, "text_CameraName3");
			this.text_CameraName3.Name = "text_CameraName3";
			// 
			// cbo_SelectCamera2
			// 
			this.cbo_SelectCamera2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera2.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera2, "cbo_SelectCamera2");
			this.cbo_SelectCamera2.Name = "cbo_SelectCamera2";
			this.cbo_SelectCamera2.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera2_SelectionChangeCommitted);
			// 
			// text_CameraName2
			// 
			resources.ApplyResources(this.text_CameraName2, "text_CameraName2");
			this.text_CameraName2.Name = "text_CameraName2";
			// 
			// label_CameraSetting_Port
			// 
			resources.ApplyResources(this.label_CameraSetting_Port, "label_CameraSetting_Port");
			this.label_CameraSetting_Port.Name = "label_CameraSetting_Port";
			// 
			// cbo_Ch8Basic_PriorityCodec
			// 
			this.cbo_Ch8Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch8Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch8Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch8Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch8Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch8Basic_PriorityCodec, "cbo_Ch8Basic_PriorityCodec");
			this.cbo_Ch8Basic_PriorityCodec.Name = "cbo_Ch8Basic_PriorityCodec";
			// 
			// cbo_Ch7Basic_PriorityCodec
			// 
			this.cbo_Ch7Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch7Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch7Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch7Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch7Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch7Basic_PriorityCodec, "cbo_Ch7Basic_PriorityCodec");
			this.cbo_Ch7Basic_PriorityCodec.Name = "cbo_Ch7Basic_PriorityCodec";
			// 
			// cbo_Ch6Basic_PriorityCodec
			// 
			this.cbo_Ch6Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch6Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch6Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch6Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch6Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch6Basic_PriorityCodec, "cbo_Ch6Basic_PriorityCodec");
			this.cbo_Ch6Basic_PriorityCodec.Name = "cbo_Ch6Basic_PriorityCodec";
			// 
			// cbo_Ch5Basic_PriorityCodec
			// 
			this.cbo_Ch5Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch5Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch5Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch5Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch5Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch5Basic_PriorityCodec, "cbo_Ch5Basic_PriorityCodec");
			this.cbo_Ch5Basic_PriorityCodec.Name = "cbo_Ch5Basic_PriorityCodec";
			// 
			// cbo_Ch4Basic_PriorityCodec
			// 
			this.cbo_Ch4Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch4Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch4Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch4Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch4Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch4Basic_PriorityCodec, "cbo_Ch4Basic_PriorityCodec");
			this.cbo_Ch4Basic_PriorityCodec.Name = "cbo_Ch4Basic_PriorityCodec";
			// 
			// cbo_Ch3Basic_PriorityCodec
			// 
			this.cbo_Ch3Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch3Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch3Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch3Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch3Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch3Basic_PriorityCodec, "cbo_Ch3Basic_PriorityCodec");
			this.cbo_Ch3Basic_PriorityCodec.Name = "cbo_Ch3Basic_PriorityCodec";
			// 
			// cbo_Ch2Basic_PriorityCodec
			// 
			this.cbo_Ch2Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch2Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch2Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch2Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch2Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch2Basic_PriorityCodec, "cbo_Ch2Basic_PriorityCodec");
			this.cbo_Ch2Basic_PriorityCodec.Name = "cbo_Ch2Basic_PriorityCodec";
			// 
			// cbo_Ch1Basic_PriorityCodec
			// 
			this.cbo_Ch1Basic_PriorityCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Ch1Basic_PriorityCodec.FormattingEnabled = true;
			this.cbo_Ch1Basic_PriorityCodec.Items.AddRange(new object[] {
									resources.GetString("cbo_Ch1Basic_PriorityCodec.Items"),
									resources.GetString("cbo_Ch1Basic_PriorityCodec.Items1")});
			resources.ApplyResources(this.cbo_Ch1Basic_PriorityCodec, "cbo_Ch1Basic_PriorityCodec");
			this.cbo_Ch1Basic_PriorityCodec.Name = "cbo_Ch1Basic_PriorityCodec";
			// 
			// cbo_SelectCamera1
			// 
			this.cbo_SelectCamera1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_SelectCamera1.FormattingEnabled = true;
			resources.ApplyResources(this.cbo_SelectCamera1, "cbo_SelectCamera1");
			this.cbo_SelectCamera1.Name = "cbo_SelectCamera1";
			this.cbo_SelectCamera1.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectCamera1_SelectionChangeCommitted);
			// 
			// label_SelectCamera
			// 
			resources.ApplyResources(this.label_SelectCamera, "label_SelectCamera");
			this.label_SelectCamera.Name = "label_SelectCamera";
			// 
			// label_CameraName
			// 
			resources.ApplyResources(this.label_CameraName, "label_CameraName");
			this.label_CameraName.Name = "label_CameraName";
			// 
			// text_CameraName1
			// 
			resources.ApplyResources(this.text_CameraName1, "text_CameraName1");
			this.text_CameraName1.Name = "text_CameraName1";
			// 
			// tabPage_DisplaySetting
			// 
			this.tabPage_DisplaySetting.Controls.Add(this.groupBox_Display_Display);
			this.tabPage_DisplaySetting.Controls.Add(this.groupBox_Display_Popup);
			this.tabPage_DisplaySetting.Controls.Add(this.groupBox_4DisplayForFilePlay);
			this.tabPage_DisplaySetting.Controls.Add(this.groupBox_Mapping);
			this.tabPage_DisplaySetting.Controls.Add(this.groupBox_4DisplayForLive);
			resources.ApplyResources(this.tabPage_DisplaySetting, "tabPage_DisplaySetting");
			this.tabPage_DisplaySetting.Name = "tabPage_DisplaySetting";
			this.tabPage_DisplaySetting.UseVisualStyleBackColor = true;
		}
	}
}
