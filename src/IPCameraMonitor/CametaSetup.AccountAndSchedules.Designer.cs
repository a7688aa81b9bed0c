namespace IPCameraMonitor
{
    public partial class CametaSetup : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CametaSetup));
            this.tabPage_DisplaySetting.Enter += new System.EventHandler(this.tabPage_DisplaySetting_Enter);

            this.groupBox_Display_Display.Controls.Add(this.chk_Display_ErrorFrame);
            this.groupBox_Display_Display.Controls.Add(this.chk_Display_ComError);
            resources.ApplyResources(this.groupBox_Display_Display, "groupBox_Display_Display");
            this.groupBox_Display_Display.Name = "groupBox_Display_Display";
            this.groupBox_Display_Display.TabStop = false;

            resources.ApplyResources(this.chk_Display_ComError, "chk_Display_ComError");
            this.chk_Display_ComError.Name = "chk_Display_ComError";
            this.chk_Display_ComError.UseVisualStyleBackColor = true;

            this.groupBox_Display_Popup.Controls.Add(this.label_Selection);
            this.groupBox_Display_Popup.Controls.Add(this.cbo_PopupSelect);
            resources.ApplyResources(this.groupBox_Display_Popup, "groupBox_Display_Popup");
            this.groupBox_Display_Popup.Name = "groupBox_Display_Popup";
            this.groupBox_Display_Popup.TabStop = false;

            resources.ApplyResources(this.label_Selection, "label_Selection");
            this.label_Selection.Name = "label_Selection";

            this.cbo_PopupSelect.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_PopupSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_PopupSelect.FormattingEnabled = true;
            this.cbo_PopupSelect.Items.AddRange(new object[] {
            resources.GetString("cbo_PopupSelect.Items"),
            resources.GetString("cbo_PopupSelect.Items1"),
            resources.GetString("cbo_PopupSelect.Items2")});
            resources.ApplyResources(this.cbo_PopupSelect, "cbo_PopupSelect");
            this.cbo_PopupSelect.Name = "cbo_PopupSelect";

            this.groupBox_4DisplayForFilePlay.Controls.Add(this.groupBox_FilePlay_Group2);
            this.groupBox_4DisplayForFilePlay.Controls.Add(this.groupBox_FilePlay_Group1);
            resources.ApplyResources(this.groupBox_4DisplayForFilePlay, "groupBox_4DisplayForFilePlay");
            this.groupBox_4DisplayForFilePlay.Name = "groupBox_4DisplayForFilePlay";
            this.groupBox_4DisplayForFilePlay.TabStop = false;

            this.groupBox_FilePlay_Group2.Controls.Add(this.cbo_Play_Group2_4);
            this.groupBox_FilePlay_Group2.Controls.Add(this.cbo_Play_Group2_3);
            this.groupBox_FilePlay_Group2.Controls.Add(this.cbo_Play_Group2_2);
            this.groupBox_FilePlay_Group2.Controls.Add(this.cbo_Play_Group2_1);
            resources.ApplyResources(this.groupBox_FilePlay_Group2, "groupBox_FilePlay_Group2");
            this.groupBox_FilePlay_Group2.Name = "groupBox_FilePlay_Group2";
            this.groupBox_FilePlay_Group2.TabStop = false;

            this.cbo_Play_Group2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group2_4.FormattingEnabled = true;
            this.cbo_Play_Group2_4.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group2_4.Items"),
            resources.GetString("cbo_Play_Group2_4.Items1"),
            resources.GetString("cbo_Play_Group2_4.Items2"),
            resources.GetString("cbo_Play_Group2_4.Items3"),
            resources.GetString("cbo_Play_Group2_4.Items4"),
            resources.GetString("cbo_Play_Group2_4.Items5"),
            resources.GetString("cbo_Play_Group2_4.Items6"),
            resources.GetString("cbo_Play_Group2_4.Items7"),
            resources.GetString("cbo_Play_Group2_4.Items8")});
            resources.ApplyResources(this.cbo_Play_Group2_4, "cbo_Play_Group2_4");
            this.cbo_Play_Group2_4.Name = "cbo_Play_Group2_4";
            this.cbo_Play_Group2_4.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.cbo_Play_Group2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group2_3.FormattingEnabled = true;
            this.cbo_Play_Group2_3.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group2_3.Items"),
            resources.GetString("cbo_Play_Group2_3.Items1"),
            resources.GetString("cbo_Play_Group2_3.Items2"),
            resources.GetString("cbo_Play_Group2_3.Items3"),
            resources.GetString("cbo_Play_Group2_3.Items4"),
            resources.GetString("cbo_Play_Group2_3.Items5"),
            resources.GetString("cbo_Play_Group2_3.Items6"),
            resources.GetString("cbo_Play_Group2_3.Items7"),
            resources.GetString("cbo_Play_Group2_3.Items8")});
            resources.ApplyResources(this.cbo_Play_Group2_3, "cbo_Play_Group2_3");
            this.cbo_Play_Group2_3.Name = "cbo_Play_Group2_3";
            this.cbo_Play_Group2_3.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.cbo_Play_Group2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group2_2.FormattingEnabled = true;
            this.cbo_Play_Group2_2.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group2_2.Items"),
            resources.GetString("cbo_Play_Group2_2.Items1"),
            resources.GetString("cbo_Play_Group2_2.Items2"),
            resources.GetString("cbo_Play_Group2_2.Items3"),
            resources.GetString("cbo_Play_Group2_2.Items4"),
            resources.GetString("cbo_Play_Group2_2.Items5"),
            resources.GetString("cbo_Play_Group2_2.Items6"),
            resources.GetString("cbo_Play_Group2_2.Items7"),
            resources.GetString("cbo_Play_Group2_2.Items8")});
            resources.ApplyResources(this.cbo_Play_Group2_2, "cbo_Play_Group2_2");
            this.cbo_Play_Group2_2.Name = "cbo_Play_Group2_2";
            this.cbo_Play_Group2_2.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.cbo_Play_Group2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group2_1.FormattingEnabled = true;
            this.cbo_Play_Group2_1.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group2_1.Items"),
            resources.GetString("cbo_Play_Group2_1.Items1"),
            resources.GetString("cbo_Play_Group2_1.Items2"),
            resources.GetString("cbo_Play_Group2_1.Items3"),
            resources.GetString("cbo_Play_Group2_1.Items4"),
            resources.GetString("cbo_Play_Group2_1.Items5"),
            resources.GetString("cbo_Play_Group2_1.Items6"),
            resources.GetString("cbo_Play_Group2_1.Items7"),
            resources.GetString("cbo_Play_Group2_1.Items8")});
            resources.ApplyResources(this.cbo_Play_Group2_1, "cbo_Play_Group2_1");
            this.cbo_Play_Group2_1.Name = "cbo_Play_Group2_1";
            this.cbo_Play_Group2_1.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.groupBox_FilePlay_Group1.Controls.Add(this.cbo_Play_Group1_4);
            this.groupBox_FilePlay_Group1.Controls.Add(this.cbo_Play_Group1_3);
            this.groupBox_FilePlay_Group1.Controls.Add(this.cbo_Play_Group1_2);
            this.groupBox_FilePlay_Group1.Controls.Add(this.cbo_Play_Group1_1);
            resources.ApplyResources(this.groupBox_FilePlay_Group1, "groupBox_FilePlay_Group1");
            this.groupBox_FilePlay_Group1.Name = "groupBox_FilePlay_Group1";
            this.groupBox_FilePlay_Group1.TabStop = false;

            this.cbo_Play_Group1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group1_4.FormattingEnabled = true;
            this.cbo_Play_Group1_4.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group1_4.Items"),
            resources.GetString("cbo_Play_Group1_4.Items1"),
            resources.GetString("cbo_Play_Group1_4.Items2"),
            resources.GetString("cbo_Play_Group1_4.Items3"),
            resources.GetString("cbo_Play_Group1_4.Items4"),
            resources.GetString("cbo_Play_Group1_4.Items5"),
            resources.GetString("cbo_Play_Group1_4.Items6"),
            resources.GetString("cbo_Play_Group1_4.Items7"),
            resources.GetString("cbo_Play_Group1_4.Items8")});
            resources.ApplyResources(this.cbo_Play_Group1_4, "cbo_Play_Group1_4");
            this.cbo_Play_Group1_4.Name = "cbo_Play_Group1_4";
            this.cbo_Play_Group1_4.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.cbo_Play_Group1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group1_3.FormattingEnabled = true;
            this.cbo_Play_Group1_3.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group1_3.Items"),
            resources.GetString("cbo_Play_Group1_3.Items1"),
            resources.GetString("cbo_Play_Group1_3.Items2"),
            resources.GetString("cbo_Play_Group1_3.Items3"),
            resources.GetString("cbo_Play_Group1_3.Items4"),
            resources.GetString("cbo_Play_Group1_3.Items5"),
            resources.GetString("cbo_Play_Group1_3.Items6"),
            resources.GetString("cbo_Play_Group1_3.Items7"),
            resources.GetString("cbo_Play_Group1_3.Items8")});
            resources.ApplyResources(this.cbo_Play_Group1_3, "cbo_Play_Group1_3");
            this.cbo_Play_Group1_3.Name = "cbo_Play_Group1_3";
            this.cbo_Play_Group1_3.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.cbo_Play_Group1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group1_2.FormattingEnabled = true;
            this.cbo_Play_Group1_2.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group1_2.Items"),
            resources.GetString("cbo_Play_Group1_2.Items1"),
            resources.GetString("cbo_Play_Group1_2.Items2"),
            resources.GetString("cbo_Play_Group1_2.Items3"),
            resources.GetString("cbo_Play_Group1_2.Items4"),
            resources.GetString("cbo_Play_Group1_2.Items5"),
            resources.GetString("cbo_Play_Group1_2.Items6"),
            resources.GetString("cbo_Play_Group1_2.Items7"),
            resources.GetString("cbo_Play_Group1_2.Items8")});
            resources.ApplyResources(this.cbo_Play_Group1_2, "cbo_Play_Group1_2");
            this.cbo_Play_Group1_2.Name = "cbo_Play_Group1_2";
            this.cbo_Play_Group1_2.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.cbo_Play_Group1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Play_Group1_1.FormattingEnabled = true;
            this.cbo_Play_Group1_1.Items.AddRange(new object[] {
            resources.GetString("cbo_Play_Group1_1.Items"),
            resources.GetString("cbo_Play_Group1_1.Items1"),
            resources.GetString("cbo_Play_Group1_1.Items2"),
            resources.GetString("cbo_Play_Group1_1.Items3"),
            resources.GetString("cbo_Play_Group1_1.Items4"),
            resources.GetString("cbo_Play_Group1_1.Items5"),
            resources.GetString("cbo_Play_Group1_1.Items6"),
            resources.GetString("cbo_Play_Group1_1.Items7"),
            resources.GetString("cbo_Play_Group1_1.Items8")});
            resources.ApplyResources(this.cbo_Play_Group1_1, "cbo_Play_Group1_1");
            this.cbo_Play_Group1_1.Name = "cbo_Play_Group1_1";
            this.cbo_Play_Group1_1.SelectionChangeCommitted += new System.EventHandler(this.cbo_Play_Group_SelectionChangeCommitted);

            this.groupBox_Mapping.Controls.Add(this.button_Mapping_Clear);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point8);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set8);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point7);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set7);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point6);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set6);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point5);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set5);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point4);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set4);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point3);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set3);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point2);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set2);
            this.groupBox_Mapping.Controls.Add(this.text_Mapping_Point1);
            this.groupBox_Mapping.Controls.Add(this.btn_Mapping_Set1);
            this.groupBox_Mapping.Controls.Add(this.pic_Mapping);
            this.groupBox_Mapping.Controls.Add(this.button_Mapping_Delete);
            this.groupBox_Mapping.Controls.Add(this.button_Mapping_Reference);
            this.groupBox_Mapping.Controls.Add(this.text_FilePath);
            this.groupBox_Mapping.Controls.Add(this.label_Mapping_Image);
            resources.ApplyResources(this.groupBox_Mapping, "groupBox_Mapping");
            this.groupBox_Mapping.Name = "groupBox_Mapping";
            this.groupBox_Mapping.TabStop = false;

            resources.ApplyResources(this.button_Mapping_Clear, "button_Mapping_Clear");
            this.button_Mapping_Clear.Name = "button_Mapping_Clear";
            this.button_Mapping_Clear.UseVisualStyleBackColor = true;
            this.button_Mapping_Clear.Click += new System.EventHandler(this.button_Mapping_Clear_Click);

            resources.ApplyResources(this.text_Mapping_Point8, "text_Mapping_Point8");
            this.text_Mapping_Point8.Name = "text_Mapping_Point8";
            this.text_Mapping_Point8.ReadOnly = true;

            this.btn_Mapping_Set8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set8, "btn_Mapping_Set8");
            this.btn_Mapping_Set8.Name = "btn_Mapping_Set8";
            this.btn_Mapping_Set8.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set8.Click += new System.EventHandler(this.btn_Mapping_Set8_Click);

            resources.ApplyResources(this.text_Mapping_Point7, "text_Mapping_Point7");
            this.text_Mapping_Point7.Name = "text_Mapping_Point7";
            this.text_Mapping_Point7.ReadOnly = true;

            this.btn_Mapping_Set7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set7, "btn_Mapping_Set7");
            this.btn_Mapping_Set7.Name = "btn_Mapping_Set7";
            this.btn_Mapping_Set7.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set7.Click += new System.EventHandler(this.btn_Mapping_Set7_Click);

            resources.ApplyResources(this.text_Mapping_Point6, "text_Mapping_Point6");
            this.text_Mapping_Point6.Name = "text_Mapping_Point6";
            this.text_Mapping_Point6.ReadOnly = true;

            this.btn_Mapping_Set6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set6, "btn_Mapping_Set6");
            this.btn_Mapping_Set6.Name = "btn_Mapping_Set6";
            this.btn_Mapping_Set6.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set6.Click += new System.EventHandler(this.btn_Mapping_Set6_Click);

            resources.ApplyResources(this.text_Mapping_Point5, "text_Mapping_Point5");
            this.text_Mapping_Point5.Name = "text_Mapping_Point5";
            this.text_Mapping_Point5.ReadOnly = true;

            this.btn_Mapping_Set5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set5, "btn_Mapping_Set5");
            this.btn_Mapping_Set5.Name = "btn_Mapping_Set5";
            this.btn_Mapping_Set5.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set5.Click += new System.EventHandler(this.btn_Mapping_Set5_Click);

            resources.ApplyResources(this.text_Mapping_Point4, "text_Mapping_Point4");
            this.text_Mapping_Point4.Name = "text_Mapping_Point4";
            this.text_Mapping_Point4.ReadOnly = true;

            this.btn_Mapping_Set4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set4, "btn_Mapping_Set4");
            this.btn_Mapping_Set4.Name = "btn_Mapping_Set4";
            this.btn_Mapping_Set4.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set4.Click += new System.EventHandler(this.btn_Mapping_Set4_Click);

            resources.ApplyResources(this.text_Mapping_Point3, "text_Mapping_Point3");
            this.text_Mapping_Point3.Name = "text_Mapping_Point3";
            this.text_Mapping_Point3.ReadOnly = true;

            this.btn_Mapping_Set3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set3, "btn_Mapping_Set3");
            this.btn_Mapping_Set3.Name = "btn_Mapping_Set3";
            this.btn_Mapping_Set3.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set3.Click += new System.EventHandler(this.btn_Mapping_Set3_Click);

            resources.ApplyResources(this.text_Mapping_Point2, "text_Mapping_Point2");
            this.text_Mapping_Point2.Name = "text_Mapping_Point2";
            this.text_Mapping_Point2.ReadOnly = true;

            this.btn_Mapping_Set2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set2, "btn_Mapping_Set2");
            this.btn_Mapping_Set2.Name = "btn_Mapping_Set2";
            this.btn_Mapping_Set2.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set2.Click += new System.EventHandler(this.btn_Mapping_Set2_Click);

            resources.ApplyResources(this.text_Mapping_Point1, "text_Mapping_Point1");
            this.text_Mapping_Point1.Name = "text_Mapping_Point1";
            this.text_Mapping_Point1.ReadOnly = true;

            this.btn_Mapping_Set1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn_Mapping_Set1, "btn_Mapping_Set1");
            this.btn_Mapping_Set1.Name = "btn_Mapping_Set1";
            this.btn_Mapping_Set1.UseVisualStyleBackColor = true;
            this.btn_Mapping_Set1.Click += new System.EventHandler(this.btn_Mapping_Set1_Click);

            this.pic_Mapping.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pic_Mapping, "pic_Mapping");
            this.pic_Mapping.Name = "pic_Mapping";
            this.pic_Mapping.TabStop = false;
            this.pic_Mapping.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_Mapping_MouseDown);

            resources.ApplyResources(this.button_Mapping_Delete, "button_Mapping_Delete");
            this.button_Mapping_Delete.Name = "button_Mapping_Delete";
            this.button_Mapping_Delete.UseVisualStyleBackColor = true;
            this.button_Mapping_Delete.Click += new System.EventHandler(this.button_Mapping_Delete_Click);

            resources.ApplyResources(this.button_Mapping_Reference, "button_Mapping_Reference");
            this.button_Mapping_Reference.Name = "button_Mapping_Reference";
            this.button_Mapping_Reference.UseVisualStyleBackColor = true;
            this.button_Mapping_Reference.Click += new System.EventHandler(this.button_Mapping_Reference_Click);

            resources.ApplyResources(this.text_FilePath, "text_FilePath");
            this.text_FilePath.Name = "text_FilePath";
            this.text_FilePath.ReadOnly = true;

            resources.ApplyResources(this.label_Mapping_Image, "label_Mapping_Image");
            this.label_Mapping_Image.Name = "label_Mapping_Image";

            this.groupBox_4DisplayForLive.Controls.Add(this.label_Second);
            this.groupBox_4DisplayForLive.Controls.Add(this.num_SwitchTime);
            this.groupBox_4DisplayForLive.Controls.Add(this.label_SwitchingTime);
            this.groupBox_4DisplayForLive.Controls.Add(this.groupBox_Live_Group2);
            this.groupBox_4DisplayForLive.Controls.Add(this.groupBox_Live_Group1);
            resources.ApplyResources(this.groupBox_4DisplayForLive, "groupBox_4DisplayForLive");
            this.groupBox_4DisplayForLive.Name = "groupBox_4DisplayForLive";
            this.groupBox_4DisplayForLive.TabStop = false;

            resources.ApplyResources(this.label_Second, "label_Second");
            this.label_Second.Name = "label_Second";

            resources.ApplyResources(this.num_SwitchTime, "num_SwitchTime");
            this.num_SwitchTime.Name = "num_SwitchTime";
            this.num_SwitchTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

            resources.ApplyResources(this.label_SwitchingTime, "label_SwitchingTime");
            this.label_SwitchingTime.Name = "label_SwitchingTime";

            this.groupBox_Live_Group2.Controls.Add(this.cbo_Live_Group2_4);
            this.groupBox_Live_Group2.Controls.Add(this.cbo_Live_Group2_3);
            this.groupBox_Live_Group2.Controls.Add(this.cbo_Live_Group2_2);
            this.groupBox_Live_Group2.Controls.Add(this.cbo_Live_Group2_1);
            resources.ApplyResources(this.groupBox_Live_Group2, "groupBox_Live_Group2");
            this.groupBox_Live_Group2.Name = "groupBox_Live_Group2";
            this.groupBox_Live_Group2.TabStop = false;

            this.cbo_Live_Group2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group2_4.FormattingEnabled = true;
            this.cbo_Live_Group2_4.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group2_4.Items"),
            resources.GetString("cbo_Live_Group2_4.Items1"),
            resources.GetString("cbo_Live_Group2_4.Items2"),
            resources.GetString("cbo_Live_Group2_4.Items3"),
            resources.GetString("cbo_Live_Group2_4.Items4"),
            resources.GetString("cbo_Live_Group2_4.Items5"),
            resources.GetString("cbo_Live_Group2_4.Items6"),
            resources.GetString("cbo_Live_Group2_4.Items7"),
            resources.GetString("cbo_Live_Group2_4.Items8")});
            resources.ApplyResources(this.cbo_Live_Group2_4, "cbo_Live_Group2_4");
            this.cbo_Live_Group2_4.Name = "cbo_Live_Group2_4";
            this.cbo_Live_Group2_4.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.cbo_Live_Group2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group2_3.FormattingEnabled = true;
            this.cbo_Live_Group2_3.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group2_3.Items"),
            resources.GetString("cbo_Live_Group2_3.Items1"),
            resources.GetString("cbo_Live_Group2_3.Items2"),
            resources.GetString("cbo_Live_Group2_3.Items3"),
            resources.GetString("cbo_Live_Group2_3.Items4"),
            resources.GetString("cbo_Live_Group2_3.Items5"),
            resources.GetString("cbo_Live_Group2_3.Items6"),
            resources.GetString("cbo_Live_Group2_3.Items7"),
            resources.GetString("cbo_Live_Group2_3.Items8")});
            resources.ApplyResources(this.cbo_Live_Group2_3, "cbo_Live_Group2_3");
            this.cbo_Live_Group2_3.Name = "cbo_Live_Group2_3";
            this.cbo_Live_Group2_3.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.cbo_Live_Group2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group2_2.FormattingEnabled = true;
            this.cbo_Live_Group2_2.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group2_2.Items"),
            resources.GetString("cbo_Live_Group2_2.Items1"),
            resources.GetString("cbo_Live_Group2_2.Items2"),
            resources.GetString("cbo_Live_Group2_2.Items3"),
            resources.GetString("cbo_Live_Group2_2.Items4"),
            resources.GetString("cbo_Live_Group2_2.Items5"),
            resources.GetString("cbo_Live_Group2_2.Items6"),
            resources.GetString("cbo_Live_Group2_2.Items7"),
            resources.GetString("cbo_Live_Group2_2.Items8")});
            resources.ApplyResources(this.cbo_Live_Group2_2, "cbo_Live_Group2_2");
            this.cbo_Live_Group2_2.Name = "cbo_Live_Group2_2";
            this.cbo_Live_Group2_2.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.cbo_Live_Group2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group2_1.FormattingEnabled = true;
            this.cbo_Live_Group2_1.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group2_1.Items"),
            resources.GetString("cbo_Live_Group2_1.Items1"),
            resources.GetString("cbo_Live_Group2_1.Items2"),
            resources.GetString("cbo_Live_Group2_1.Items3"),
            resources.GetString("cbo_Live_Group2_1.Items4"),
            resources.GetString("cbo_Live_Group2_1.Items5"),
            resources.GetString("cbo_Live_Group2_1.Items6"),
            resources.GetString("cbo_Live_Group2_1.Items7"),
            resources.GetString("cbo_Live_Group2_1.Items8")});
            resources.ApplyResources(this.cbo_Live_Group2_1, "cbo_Live_Group2_1");
            this.cbo_Live_Group2_1.Name = "cbo_Live_Group2_1";
            this.cbo_Live_Group2_1.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.groupBox_Live_Group1.Controls.Add(this.cbo_Live_Group1_4);
            this.groupBox_Live_Group1.Controls.Add(this.cbo_Live_Group1_3);
            this.groupBox_Live_Group1.Controls.Add(this.cbo_Live_Group1_2);
            this.groupBox_Live_Group1.Controls.Add(this.cbo_Live_Group1_1);
            resources.ApplyResources(this.groupBox_Live_Group1, "groupBox_Live_Group1");
            this.groupBox_Live_Group1.Name = "groupBox_Live_Group1";
            this.groupBox_Live_Group1.TabStop = false;

            this.cbo_Live_Group1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group1_4.FormattingEnabled = true;
            this.cbo_Live_Group1_4.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group1_4.Items"),
            resources.GetString("cbo_Live_Group1_4.Items1"),
            resources.GetString("cbo_Live_Group1_4.Items2"),
            resources.GetString("cbo_Live_Group1_4.Items3"),
            resources.GetString("cbo_Live_Group1_4.Items4"),
            resources.GetString("cbo_Live_Group1_4.Items5"),
            resources.GetString("cbo_Live_Group1_4.Items6"),
            resources.GetString("cbo_Live_Group1_4.Items7"),
            resources.GetString("cbo_Live_Group1_4.Items8")});
            resources.ApplyResources(this.cbo_Live_Group1_4, "cbo_Live_Group1_4");
            this.cbo_Live_Group1_4.Name = "cbo_Live_Group1_4";
            this.cbo_Live_Group1_4.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.cbo_Live_Group1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group1_3.FormattingEnabled = true;
            this.cbo_Live_Group1_3.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group1_3.Items"),
            resources.GetString("cbo_Live_Group1_3.Items1"),
            resources.GetString("cbo_Live_Group1_3.Items2"),
            resources.GetString("cbo_Live_Group1_3.Items3"),
            resources.GetString("cbo_Live_Group1_3.Items4"),
            resources.GetString("cbo_Live_Group1_3.Items5"),
            resources.GetString("cbo_Live_Group1_3.Items6"),
            resources.GetString("cbo_Live_Group1_3.Items7"),
            resources.GetString("cbo_Live_Group1_3.Items8")});
            resources.ApplyResources(this.cbo_Live_Group1_3, "cbo_Live_Group1_3");
            this.cbo_Live_Group1_3.Name = "cbo_Live_Group1_3";
            this.cbo_Live_Group1_3.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.cbo_Live_Group1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group1_2.FormattingEnabled = true;
            this.cbo_Live_Group1_2.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group1_2.Items"),
            resources.GetString("cbo_Live_Group1_2.Items1"),
            resources.GetString("cbo_Live_Group1_2.Items2"),
            resources.GetString("cbo_Live_Group1_2.Items3"),
            resources.GetString("cbo_Live_Group1_2.Items4"),
            resources.GetString("cbo_Live_Group1_2.Items5"),
            resources.GetString("cbo_Live_Group1_2.Items6"),
            resources.GetString("cbo_Live_Group1_2.Items7"),
            resources.GetString("cbo_Live_Group1_2.Items8")});
            resources.ApplyResources(this.cbo_Live_Group1_2, "cbo_Live_Group1_2");
            this.cbo_Live_Group1_2.Name = "cbo_Live_Group1_2";
            this.cbo_Live_Group1_2.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.cbo_Live_Group1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Live_Group1_1.FormattingEnabled = true;
            this.cbo_Live_Group1_1.Items.AddRange(new object[] {
            resources.GetString("cbo_Live_Group1_1.Items"),
            resources.GetString("cbo_Live_Group1_1.Items1"),
            resources.GetString("cbo_Live_Group1_1.Items2"),
            resources.GetString("cbo_Live_Group1_1.Items3"),
            resources.GetString("cbo_Live_Group1_1.Items4"),
            resources.GetString("cbo_Live_Group1_1.Items5"),
            resources.GetString("cbo_Live_Group1_1.Items6"),
            resources.GetString("cbo_Live_Group1_1.Items7"),
            resources.GetString("cbo_Live_Group1_1.Items8")});
            resources.ApplyResources(this.cbo_Live_Group1_1, "cbo_Live_Group1_1");
            this.cbo_Live_Group1_1.Name = "cbo_Live_Group1_1";
            this.cbo_Live_Group1_1.SelectionChangeCommitted += new System.EventHandler(this.cbo_Live_Group_SelectionChangeCommitted);

            this.tabPage_AccountControl.Controls.Add(this.groupBox_User);
            this.tabPage_AccountControl.Controls.Add(this.groupBox_AccountControl);
            this.tabPage_AccountControl.Controls.Add(this.groupBox_Admin);
            resources.ApplyResources(this.tabPage_AccountControl, "tabPage_AccountControl");
            this.tabPage_AccountControl.Name = "tabPage_AccountControl";
            this.tabPage_AccountControl.UseVisualStyleBackColor = true;

            this.groupBox_User.Controls.Add(this.groupBox_UserControl);
            this.groupBox_User.Controls.Add(this.text_User_Password_New2);
            this.groupBox_User.Controls.Add(this.label_User_Retype);
            this.groupBox_User.Controls.Add(this.text_User_Password_New);
            this.groupBox_User.Controls.Add(this.label_User_NewPassword);
            resources.ApplyResources(this.groupBox_User, "groupBox_User");
            this.groupBox_User.Name = "groupBox_User";
            this.groupBox_User.TabStop = false;

            this.groupBox_UserControl.Controls.Add(this.cbo_PermitPTZ);
            this.groupBox_UserControl.Controls.Add(this.label_AllowPTZ);
            resources.ApplyResources(this.groupBox_UserControl, "groupBox_UserControl");
            this.groupBox_UserControl.Name = "groupBox_UserControl";
            this.groupBox_UserControl.TabStop = false;

            this.cbo_PermitPTZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_PermitPTZ.FormattingEnabled = true;
            this.cbo_PermitPTZ.Items.AddRange(new object[] {
            resources.GetString("cbo_PermitPTZ.Items"),
            resources.GetString("cbo_PermitPTZ.Items1")});
            resources.ApplyResources(this.cbo_PermitPTZ, "cbo_PermitPTZ");
            this.cbo_PermitPTZ.Name = "cbo_PermitPTZ";

            resources.ApplyResources(this.label_AllowPTZ, "label_AllowPTZ");
            this.label_AllowPTZ.Name = "label_AllowPTZ";

            resources.ApplyResources(this.text_User_Password_New2, "text_User_Password_New2");
            this.text_User_Password_New2.Name = "text_User_Password_New2";
            this.text_User_Password_New2.UseSystemPasswordChar = true;

            resources.ApplyResources(this.label_User_Retype, "label_User_Retype");
            this.label_User_Retype.Name = "label_User_Retype";

            resources.ApplyResources(this.text_User_Password_New, "text_User_Password_New");
            this.text_User_Password_New.Name = "text_User_Password_New";
            this.text_User_Password_New.UseSystemPasswordChar = true;

            resources.ApplyResources(this.label_User_NewPassword, "label_User_NewPassword");
            this.label_User_NewPassword.Name = "label_User_NewPassword";

            resources.ApplyResources(this.groupBox_AccountControl, "groupBox_AccountControl");
            this.groupBox_AccountControl.Name = "groupBox_AccountControl";
            this.groupBox_AccountControl.TabStop = false;

            this.groupBox_Admin.Controls.Add(this.text_Admin_Password_New2);
            this.groupBox_Admin.Controls.Add(this.label_Admin_Retype);
            this.groupBox_Admin.Controls.Add(this.text_Admin_Password_New);
            this.groupBox_Admin.Controls.Add(this.label_Admin_NewPassword);
            this.groupBox_Admin.Controls.Add(this.text_Admin_Password_Old);
            this.groupBox_Admin.Controls.Add(this.label_Admin_OldPassword);
            resources.ApplyResources(this.groupBox_Admin, "groupBox_Admin");
            this.groupBox_Admin.Name = "groupBox_Admin";
            this.groupBox_Admin.TabStop = false;

            resources.ApplyResources(this.text_Admin_Password_New2, "text_Admin_Password_New2");
            this.text_Admin_Password_New2.Name = "text_Admin_Password_New2";
            this.text_Admin_Password_New2.UseSystemPasswordChar = true;

            resources.ApplyResources(this.label_Admin_Retype, "label_Admin_Retype");
            this.label_Admin_Retype.Name = "label_Admin_Retype";

            resources.ApplyResources(this.text_Admin_Password_New, "text_Admin_Password_New");
            this.text_Admin_Password_New.Name = "text_Admin_Password_New";
            this.text_Admin_Password_New.UseSystemPasswordChar = true;

            resources.ApplyResources(this.label_Admin_NewPassword, "label_Admin_NewPassword");
            this.label_Admin_NewPassword.Name = "label_Admin_NewPassword";

            resources.ApplyResources(this.text_Admin_Password_Old, "text_Admin_Password_Old");
            this.text_Admin_Password_Old.Name = "text_Admin_Password_Old";
            this.text_Admin_Password_Old.UseSystemPasswordChar = true;

            resources.ApplyResources(this.label_Admin_OldPassword, "label_Admin_OldPassword");
            this.label_Admin_OldPassword.Name = "label_Admin_OldPassword";

            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera8);
            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera7);
            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera6);
            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera5);
            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera4);
            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera3);
            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera2);
            this.tabPage_Schedule1.Controls.Add(this.radio_SC1_Camera1);
            this.tabPage_Schedule1.Controls.Add(this.group_SC1_Tuesday);
            this.tabPage_Schedule1.Controls.Add(this.group_SC1_Saturday);
            this.tabPage_Schedule1.Controls.Add(this.group_SC1_Friday);
            this.tabPage_Schedule1.Controls.Add(this.group_SC1_Thursday);
            this.tabPage_Schedule1.Controls.Add(this.group_SC1_Wednesday);
            this.tabPage_Schedule1.Controls.Add(this.group_SC1_Monday);
            this.tabPage_Schedule1.Controls.Add(this.label_Schedule1_Camera);
            this.tabPage_Schedule1.Controls.Add(this.group_SC1_Sunday);
            resources.ApplyResources(this.tabPage_Schedule1, "tabPage_Schedule1");
            this.tabPage_Schedule1.Name = "tabPage_Schedule1";
            this.tabPage_Schedule1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Camera8, "radio_SC1_Camera8");
            this.radio_SC1_Camera8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera8.Name = "radio_SC1_Camera8";
            this.radio_SC1_Camera8.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera8.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera8_CheckedChanged);

            resources.ApplyResources(this.radio_SC1_Camera7, "radio_SC1_Camera7");
            this.radio_SC1_Camera7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera7.Name = "radio_SC1_Camera7";
            this.radio_SC1_Camera7.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera7.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera7_CheckedChanged);

            resources.ApplyResources(this.radio_SC1_Camera6, "radio_SC1_Camera6");
            this.radio_SC1_Camera6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera6.Name = "radio_SC1_Camera6";
            this.radio_SC1_Camera6.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera6.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera6_CheckedChanged);

            resources.ApplyResources(this.radio_SC1_Camera5, "radio_SC1_Camera5");
            this.radio_SC1_Camera5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera5.Name = "radio_SC1_Camera5";
            this.radio_SC1_Camera5.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera5.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera5_CheckedChanged);

            resources.ApplyResources(this.radio_SC1_Camera4, "radio_SC1_Camera4");
            this.radio_SC1_Camera4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera4.Name = "radio_SC1_Camera4";
            this.radio_SC1_Camera4.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera4.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera4_CheckedChanged);

            resources.ApplyResources(this.radio_SC1_Camera3, "radio_SC1_Camera3");
            this.radio_SC1_Camera3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera3.Name = "radio_SC1_Camera3";
            this.radio_SC1_Camera3.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera3.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera3_CheckedChanged);

            resources.ApplyResources(this.radio_SC1_Camera2, "radio_SC1_Camera2");
            this.radio_SC1_Camera2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera2.Name = "radio_SC1_Camera2";
            this.radio_SC1_Camera2.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera2.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera2_CheckedChanged);

            resources.ApplyResources(this.radio_SC1_Camera1, "radio_SC1_Camera1");
            this.radio_SC1_Camera1.BackColor = System.Drawing.Color.Transparent;
            this.radio_SC1_Camera1.Checked = true;
            this.radio_SC1_Camera1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC1_Camera1.Name = "radio_SC1_Camera1";
            this.radio_SC1_Camera1.TabStop = true;
            this.radio_SC1_Camera1.UseVisualStyleBackColor = true;
            this.radio_SC1_Camera1.CheckedChanged += new System.EventHandler(this.radio_SC1_Camera1_CheckedChanged);

            this.group_SC1_Tuesday.Controls.Add(this.radio_SC1_Tue_Special);
            this.group_SC1_Tuesday.Controls.Add(this.radio_SC1_Tue_Holiday2);
            this.group_SC1_Tuesday.Controls.Add(this.radio_SC1_Tue_Holiday1);
            this.group_SC1_Tuesday.Controls.Add(this.radio_SC1_Tue_WorkingDay2);
            this.group_SC1_Tuesday.Controls.Add(this.radio_SC1_Tue_WorkingDay1);
            resources.ApplyResources(this.group_SC1_Tuesday, "group_SC1_Tuesday");
            this.group_SC1_Tuesday.Name = "group_SC1_Tuesday";
            this.group_SC1_Tuesday.TabStop = false;

            resources.ApplyResources(this.radio_SC1_Tue_Special, "radio_SC1_Tue_Special");
            this.radio_SC1_Tue_Special.Name = "radio_SC1_Tue_Special";
            this.radio_SC1_Tue_Special.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Tue_Holiday2, "radio_SC1_Tue_Holiday2");
            this.radio_SC1_Tue_Holiday2.Name = "radio_SC1_Tue_Holiday2";
            this.radio_SC1_Tue_Holiday2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Tue_Holiday1, "radio_SC1_Tue_Holiday1");
            this.radio_SC1_Tue_Holiday1.Name = "radio_SC1_Tue_Holiday1";
            this.radio_SC1_Tue_Holiday1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Tue_WorkingDay2, "radio_SC1_Tue_WorkingDay2");
            this.radio_SC1_Tue_WorkingDay2.Name = "radio_SC1_Tue_WorkingDay2";
            this.radio_SC1_Tue_WorkingDay2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Tue_WorkingDay1, "radio_SC1_Tue_WorkingDay1");
            this.radio_SC1_Tue_WorkingDay1.Checked = true;
            this.radio_SC1_Tue_WorkingDay1.Name = "radio_SC1_Tue_WorkingDay1";
            this.radio_SC1_Tue_WorkingDay1.TabStop = true;
            this.radio_SC1_Tue_WorkingDay1.UseVisualStyleBackColor = true;

            this.group_SC1_Saturday.Controls.Add(this.radio_SC1_Sat_Special);
            this.group_SC1_Saturday.Controls.Add(this.radio_SC1_Sat_Holiday2);
            this.group_SC1_Saturday.Controls.Add(this.radio_SC1_Sat_Holiday1);
            this.group_SC1_Saturday.Controls.Add(this.radio_SC1_Sat_WorkingDay2);
            this.group_SC1_Saturday.Controls.Add(this.radio_SC1_Sat_WorkingDay1);
            resources.ApplyResources(this.group_SC1_Saturday, "group_SC1_Saturday");
            this.group_SC1_Saturday.Name = "group_SC1_Saturday";
            this.group_SC1_Saturday.TabStop = false;

            resources.ApplyResources(this.radio_SC1_Sat_Special, "radio_SC1_Sat_Special");
            this.radio_SC1_Sat_Special.Name = "radio_SC1_Sat_Special";
            this.radio_SC1_Sat_Special.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sat_Holiday2, "radio_SC1_Sat_Holiday2");
            this.radio_SC1_Sat_Holiday2.Name = "radio_SC1_Sat_Holiday2";
            this.radio_SC1_Sat_Holiday2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sat_Holiday1, "radio_SC1_Sat_Holiday1");
            this.radio_SC1_Sat_Holiday1.Name = "radio_SC1_Sat_Holiday1";
            this.radio_SC1_Sat_Holiday1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sat_WorkingDay2, "radio_SC1_Sat_WorkingDay2");
            this.radio_SC1_Sat_WorkingDay2.Name = "radio_SC1_Sat_WorkingDay2";
            this.radio_SC1_Sat_WorkingDay2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sat_WorkingDay1, "radio_SC1_Sat_WorkingDay1");
            this.radio_SC1_Sat_WorkingDay1.Checked = true;
            this.radio_SC1_Sat_WorkingDay1.Name = "radio_SC1_Sat_WorkingDay1";
            this.radio_SC1_Sat_WorkingDay1.TabStop = true;
            this.radio_SC1_Sat_WorkingDay1.UseVisualStyleBackColor = true;

            this.group_SC1_Friday.Controls.Add(this.radio_SC1_Fri_Special);
            this.group_SC1_Friday.Controls.Add(this.radio_SC1_Fri_Holiday2);
            this.group_SC1_Friday.Controls.Add(this.radio_SC1_Fri_Holiday1);
            this.group_SC1_Friday.Controls.Add(this.radio_SC1_Fri_WorkingDay2);
            this.group_SC1_Friday.Controls.Add(this.radio_SC1_Fri_WorkingDay1);
            resources.ApplyResources(this.group_SC1_Friday, "group_SC1_Friday");
            this.group_SC1_Friday.Name = "group_SC1_Friday";
            this.group_SC1_Friday.TabStop = false;

            resources.ApplyResources(this.radio_SC1_Fri_Special, "radio_SC1_Fri_Special");
            this.radio_SC1_Fri_Special.Name = "radio_SC1_Fri_Special";
            this.radio_SC1_Fri_Special.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Fri_Holiday2, "radio_SC1_Fri_Holiday2");
            this.radio_SC1_Fri_Holiday2.Name = "radio_SC1_Fri_Holiday2";
            this.radio_SC1_Fri_Holiday2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Fri_Holiday1, "radio_SC1_Fri_Holiday1");
            this.radio_SC1_Fri_Holiday1.Name = "radio_SC1_Fri_Holiday1";
            this.radio_SC1_Fri_Holiday1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Fri_WorkingDay2, "radio_SC1_Fri_WorkingDay2");
            this.radio_SC1_Fri_WorkingDay2.Name = "radio_SC1_Fri_WorkingDay2";
            this.radio_SC1_Fri_WorkingDay2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Fri_WorkingDay1, "radio_SC1_Fri_WorkingDay1");
            this.radio_SC1_Fri_WorkingDay1.Checked = true;
            this.radio_SC1_Fri_WorkingDay1.Name = "radio_SC1_Fri_WorkingDay1";
            this.radio_SC1_Fri_WorkingDay1.TabStop = true;
            this.radio_SC1_Fri_WorkingDay1.UseVisualStyleBackColor = true;

            this.group_SC1_Thursday.Controls.Add(this.radio_SC1_Thu_Special);
            this.group_SC1_Thursday.Controls.Add(this.radio_SC1_Thu_Holiday2);
            this.group_SC1_Thursday.Controls.Add(this.radio_SC1_Thu_Holiday1);
            this.group_SC1_Thursday.Controls.Add(this.radio_SC1_Thu_WorkingDay2);
            this.group_SC1_Thursday.Controls.Add(this.radio_SC1_Thu_WorkingDay1);
            resources.ApplyResources(this.group_SC1_Thursday, "group_SC1_Thursday");
            this.group_SC1_Thursday.Name = "group_SC1_Thursday";
            this.group_SC1_Thursday.TabStop = false;

            resources.ApplyResources(this.radio_SC1_Thu_Special, "radio_SC1_Thu_Special");
            this.radio_SC1_Thu_Special.Name = "radio_SC1_Thu_Special";
            this.radio_SC1_Thu_Special.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Thu_Holiday2, "radio_SC1_Thu_Holiday2");
            this.radio_SC1_Thu_Holiday2.Name = "radio_SC1_Thu_Holiday2";
            this.radio_SC1_Thu_Holiday2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Thu_Holiday1, "radio_SC1_Thu_Holiday1");
            this.radio_SC1_Thu_Holiday1.Name = "radio_SC1_Thu_Holiday1";
            this.radio_SC1_Thu_Holiday1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Thu_WorkingDay2, "radio_SC1_Thu_WorkingDay2");
            this.radio_SC1_Thu_WorkingDay2.Name = "radio_SC1_Thu_WorkingDay2";
            this.radio_SC1_Thu_WorkingDay2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Thu_WorkingDay1, "radio_SC1_Thu_WorkingDay1");
            this.radio_SC1_Thu_WorkingDay1.Checked = true;
            this.radio_SC1_Thu_WorkingDay1.Name = "radio_SC1_Thu_WorkingDay1";
            this.radio_SC1_Thu_WorkingDay1.TabStop = true;
            this.radio_SC1_Thu_WorkingDay1.UseVisualStyleBackColor = true;

            this.group_SC1_Wednesday.Controls.Add(this.radio_SC1_Wed_Special);
            this.group_SC1_Wednesday.Controls.Add(this.radio_SC1_Wed_Holiday2);
            this.group_SC1_Wednesday.Controls.Add(this.radio_SC1_Wed_Holiday1);
            this.group_SC1_Wednesday.Controls.Add(this.radio_SC1_Wed_WorkingDay2);
            this.group_SC1_Wednesday.Controls.Add(this.radio_SC1_Wed_WorkingDay1);
            resources.ApplyResources(this.group_SC1_Wednesday, "group_SC1_Wednesday");
            this.group_SC1_Wednesday.Name = "group_SC1_Wednesday";
            this.group_SC1_Wednesday.TabStop = false;

            resources.ApplyResources(this.radio_SC1_Wed_Special, "radio_SC1_Wed_Special");
            this.radio_SC1_Wed_Special.Name = "radio_SC1_Wed_Special";
            this.radio_SC1_Wed_Special.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Wed_Holiday2, "radio_SC1_Wed_Holiday2");
            this.radio_SC1_Wed_Holiday2.Name = "radio_SC1_Wed_Holiday2";
            this.radio_SC1_Wed_Holiday2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Wed_Holiday1, "radio_SC1_Wed_Holiday1");
            this.radio_SC1_Wed_Holiday1.Name = "radio_SC1_Wed_Holiday1";
            this.radio_SC1_Wed_Holiday1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Wed_WorkingDay2, "radio_SC1_Wed_WorkingDay2");
            this.radio_SC1_Wed_WorkingDay2.Name = "radio_SC1_Wed_WorkingDay2";
            this.radio_SC1_Wed_WorkingDay2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Wed_WorkingDay1, "radio_SC1_Wed_WorkingDay1");
            this.radio_SC1_Wed_WorkingDay1.Checked = true;
            this.radio_SC1_Wed_WorkingDay1.Name = "radio_SC1_Wed_WorkingDay1";
            this.radio_SC1_Wed_WorkingDay1.TabStop = true;
            this.radio_SC1_Wed_WorkingDay1.UseVisualStyleBackColor = true;

            this.group_SC1_Monday.Controls.Add(this.radio_SC1_Mon_Special);
            this.group_SC1_Monday.Controls.Add(this.radio_SC1_Mon_Holiday2);
            this.group_SC1_Monday.Controls.Add(this.radio_SC1_Mon_Holiday1);
            this.group_SC1_Monday.Controls.Add(this.radio_SC1_Mon_WorkingDay2);
            this.group_SC1_Monday.Controls.Add(this.radio_SC1_Mon_WorkingDay1);
            resources.ApplyResources(this.group_SC1_Monday, "group_SC1_Monday");
            this.group_SC1_Monday.Name = "group_SC1_Monday";
            this.group_SC1_Monday.TabStop = false;

            resources.ApplyResources(this.radio_SC1_Mon_Special, "radio_SC1_Mon_Special");
            this.radio_SC1_Mon_Special.Name = "radio_SC1_Mon_Special";
            this.radio_SC1_Mon_Special.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Mon_Holiday2, "radio_SC1_Mon_Holiday2");
            this.radio_SC1_Mon_Holiday2.Name = "radio_SC1_Mon_Holiday2";
            this.radio_SC1_Mon_Holiday2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Mon_Holiday1, "radio_SC1_Mon_Holiday1");
            this.radio_SC1_Mon_Holiday1.Name = "radio_SC1_Mon_Holiday1";
            this.radio_SC1_Mon_Holiday1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Mon_WorkingDay2, "radio_SC1_Mon_WorkingDay2");
            this.radio_SC1_Mon_WorkingDay2.Name = "radio_SC1_Mon_WorkingDay2";
            this.radio_SC1_Mon_WorkingDay2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Mon_WorkingDay1, "radio_SC1_Mon_WorkingDay1");
            this.radio_SC1_Mon_WorkingDay1.Checked = true;
            this.radio_SC1_Mon_WorkingDay1.Name = "radio_SC1_Mon_WorkingDay1";
            this.radio_SC1_Mon_WorkingDay1.TabStop = true;
            this.radio_SC1_Mon_WorkingDay1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.label_Schedule1_Camera, "label_Schedule1_Camera");
            this.label_Schedule1_Camera.Name = "label_Schedule1_Camera";

            this.group_SC1_Sunday.Controls.Add(this.radio_SC1_Sun_Special);
            this.group_SC1_Sunday.Controls.Add(this.radio_SC1_Sun_Holiday2);
            this.group_SC1_Sunday.Controls.Add(this.radio_SC1_Sun_Holiday1);
            this.group_SC1_Sunday.Controls.Add(this.radio_SC1_Sun_WorkingDay2);
            this.group_SC1_Sunday.Controls.Add(this.radio_SC1_Sun_WorkingDay1);
            resources.ApplyResources(this.group_SC1_Sunday, "group_SC1_Sunday");
            this.group_SC1_Sunday.Name = "group_SC1_Sunday";
            this.group_SC1_Sunday.TabStop = false;

            resources.ApplyResources(this.radio_SC1_Sun_Special, "radio_SC1_Sun_Special");
            this.radio_SC1_Sun_Special.Name = "radio_SC1_Sun_Special";
            this.radio_SC1_Sun_Special.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sun_Holiday2, "radio_SC1_Sun_Holiday2");
            this.radio_SC1_Sun_Holiday2.Name = "radio_SC1_Sun_Holiday2";
            this.radio_SC1_Sun_Holiday2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sun_Holiday1, "radio_SC1_Sun_Holiday1");
            this.radio_SC1_Sun_Holiday1.Name = "radio_SC1_Sun_Holiday1";
            this.radio_SC1_Sun_Holiday1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sun_WorkingDay2, "radio_SC1_Sun_WorkingDay2");
            this.radio_SC1_Sun_WorkingDay2.Name = "radio_SC1_Sun_WorkingDay2";
            this.radio_SC1_Sun_WorkingDay2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.radio_SC1_Sun_WorkingDay1, "radio_SC1_Sun_WorkingDay1");
            this.radio_SC1_Sun_WorkingDay1.Checked = true;
            this.radio_SC1_Sun_WorkingDay1.Name = "radio_SC1_Sun_WorkingDay1";
            this.radio_SC1_Sun_WorkingDay1.TabStop = true;
            this.radio_SC1_Sun_WorkingDay1.UseVisualStyleBackColor = true;

            this.tabPage_Schedule2.Controls.Add(this.pic_SC2_Describe);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera8);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera7);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera6);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera5);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera4);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera3);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera2);
            this.tabPage_Schedule2.Controls.Add(this.radio_SC2_Camera1);
            this.tabPage_Schedule2.Controls.Add(this.label_SC2_Camera);
            this.tabPage_Schedule2.Controls.Add(this.label_SC2_Holiday2);
            this.tabPage_Schedule2.Controls.Add(this.pic_SC2_Holiday2);
            this.tabPage_Schedule2.Controls.Add(this.label_SC2_Special);
            this.tabPage_Schedule2.Controls.Add(this.label_SC2_Holiday1);
            this.tabPage_Schedule2.Controls.Add(this.label_SC2_Workingday2);
            this.tabPage_Schedule2.Controls.Add(this.label_SC2_Workingday1);
            this.tabPage_Schedule2.Controls.Add(this.pic_SC2_WorkingDay1);
            this.tabPage_Schedule2.Controls.Add(this.pic_SC2_WorkingDay2);
            this.tabPage_Schedule2.Controls.Add(this.pic_SC2_Holiday1);
            this.tabPage_Schedule2.Controls.Add(this.pic_SC2_Special);
            resources.ApplyResources(this.tabPage_Schedule2, "tabPage_Schedule2");
            this.tabPage_Schedule2.Name = "tabPage_Schedule2";
            this.tabPage_Schedule2.UseVisualStyleBackColor = true;
            this.tabPage_Schedule2.Enter += new System.EventHandler(this.tabPage_Schedule2_Enter);

            resources.ApplyResources(this.pic_SC2_Describe, "pic_SC2_Describe");
            this.pic_SC2_Describe.Name = "pic_SC2_Describe";
            this.pic_SC2_Describe.TabStop = false;

            resources.ApplyResources(this.radio_SC2_Camera8, "radio_SC2_Camera8");
            this.radio_SC2_Camera8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera8.Name = "radio_SC2_Camera8";
            this.radio_SC2_Camera8.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera8.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera8_CheckedChanged);

            resources.ApplyResources(this.radio_SC2_Camera7, "radio_SC2_Camera7");
            this.radio_SC2_Camera7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera7.Name = "radio_SC2_Camera7";
            this.radio_SC2_Camera7.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera7.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera7_CheckedChanged);

            resources.ApplyResources(this.radio_SC2_Camera6, "radio_SC2_Camera6");
            this.radio_SC2_Camera6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera6.Name = "radio_SC2_Camera6";
            this.radio_SC2_Camera6.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera6.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera6_CheckedChanged);

            resources.ApplyResources(this.radio_SC2_Camera5, "radio_SC2_Camera5");
            this.radio_SC2_Camera5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera5.Name = "radio_SC2_Camera5";
            this.radio_SC2_Camera5.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera5.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera5_CheckedChanged);

            resources.ApplyResources(this.radio_SC2_Camera4, "radio_SC2_Camera4");
            this.radio_SC2_Camera4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera4.Name = "radio_SC2_Camera4";
            this.radio_SC2_Camera4.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera4.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera4_CheckedChanged);

            resources.ApplyResources(this.radio_SC2_Camera3, "radio_SC2_Camera3");
            this.radio_SC2_Camera3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera3.Name = "radio_SC2_Camera3";
        }
    }
}
