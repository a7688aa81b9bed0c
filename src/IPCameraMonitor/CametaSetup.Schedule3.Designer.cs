namespace IPCameraMonitor
{
    using System;

    public partial class CametaSetup : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CametaSetup));
            this.radio_SC2_Camera3.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera3.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera3_CheckedChanged);
            //
            // radio_SC2_Camera2
            //
            resources.ApplyResources(this.radio_SC2_Camera2, "radio_SC2_Camera2");
            this.radio_SC2_Camera2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera2.Name = "radio_SC2_Camera2";
            this.radio_SC2_Camera2.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera2.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera2_CheckedChanged);
            //
            // radio_SC2_Camera1
            //
            resources.ApplyResources(this.radio_SC2_Camera1, "radio_SC2_Camera1");
            this.radio_SC2_Camera1.Checked = true;
            this.radio_SC2_Camera1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC2_Camera1.Name = "radio_SC2_Camera1";
            this.radio_SC2_Camera1.TabStop = true;
            this.radio_SC2_Camera1.UseVisualStyleBackColor = true;
            this.radio_SC2_Camera1.CheckedChanged += new System.EventHandler(this.radio_SC2_Camera1_CheckedChanged);
            //
            // label_SC2_Camera
            //
            resources.ApplyResources(this.label_SC2_Camera, "label_SC2_Camera");
            this.label_SC2_Camera.Name = "label_SC2_Camera";
            //
            // label_SC2_Holiday2
            //
            resources.ApplyResources(this.label_SC2_Holiday2, "label_SC2_Holiday2");
            this.label_SC2_Holiday2.BackColor = System.Drawing.Color.Silver;
            this.label_SC2_Holiday2.ForeColor = System.Drawing.Color.Black;
            this.label_SC2_Holiday2.Name = "label_SC2_Holiday2";
            //
            // pic_SC2_Holiday2
            //
            this.pic_SC2_Holiday2.BackColor = System.Drawing.Color.Transparent;
            this.pic_SC2_Holiday2.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC2_Holiday2, "pic_SC2_Holiday2");
            this.pic_SC2_Holiday2.Name = "pic_SC2_Holiday2";
            this.pic_SC2_Holiday2.TabStop = false;
            this.pic_SC2_Holiday2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Holiday2_MouseMove);
            this.pic_SC2_Holiday2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Holiday2_MouseDown);
            this.pic_SC2_Holiday2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Holiday2_MouseUp);
            //
            // cms_DeleteSchedule
            //
            this.cms_DeleteSchedule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.cms_DeleteSchedule.Name = "cms_DeleteSchedule";
            resources.ApplyResources(this.cms_DeleteSchedule, "cms_DeleteSchedule");
            this.cms_DeleteSchedule.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cms_DeleteSchedule_ItemClicked);
            this.cms_DeleteSchedule.Opening += new System.ComponentModel.CancelEventHandler(this.cms_DeleteSchedule_Opening);
            //
            // deleteToolStripMenuItem
            //
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            //
            // label_SC2_Special
            //
            resources.ApplyResources(this.label_SC2_Special, "label_SC2_Special");
            this.label_SC2_Special.BackColor = System.Drawing.Color.Silver;
            this.label_SC2_Special.ForeColor = System.Drawing.Color.Black;
            this.label_SC2_Special.Name = "label_SC2_Special";
            //
            // label_SC2_Holiday1
            //
            resources.ApplyResources(this.label_SC2_Holiday1, "label_SC2_Holiday1");
            this.label_SC2_Holiday1.BackColor = System.Drawing.Color.Silver;
            this.label_SC2_Holiday1.ForeColor = System.Drawing.Color.Black;
            this.label_SC2_Holiday1.Name = "label_SC2_Holiday1";
            //
            // label_SC2_Workingday2
            //
            resources.ApplyResources(this.label_SC2_Workingday2, "label_SC2_Workingday2");
            this.label_SC2_Workingday2.BackColor = System.Drawing.Color.Silver;
            this.label_SC2_Workingday2.ForeColor = System.Drawing.Color.Black;
            this.label_SC2_Workingday2.Name = "label_SC2_Workingday2";
            //
            // label_SC2_Workingday1
            //
            resources.ApplyResources(this.label_SC2_Workingday1, "label_SC2_Workingday1");
            this.label_SC2_Workingday1.BackColor = System.Drawing.Color.Silver;
            this.label_SC2_Workingday1.ForeColor = System.Drawing.Color.Black;
            this.label_SC2_Workingday1.Name = "label_SC2_Workingday1";
            //
            // pic_SC2_WorkingDay1
            //
            this.pic_SC2_WorkingDay1.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC2_WorkingDay1, "pic_SC2_WorkingDay1");
            this.pic_SC2_WorkingDay1.Name = "pic_SC2_WorkingDay1";
            this.pic_SC2_WorkingDay1.TabStop = false;
            this.pic_SC2_WorkingDay1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_WorkingDay1_MouseMove);
            this.pic_SC2_WorkingDay1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_WorkingDay1_MouseDown);
            this.pic_SC2_WorkingDay1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_WorkingDay1_MouseUp);
            //
            // pic_SC2_WorkingDay2
            //
            this.pic_SC2_WorkingDay2.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC2_WorkingDay2, "pic_SC2_WorkingDay2");
            this.pic_SC2_WorkingDay2.Name = "pic_SC2_WorkingDay2";
            this.pic_SC2_WorkingDay2.TabStop = false;
            this.pic_SC2_WorkingDay2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_WorkingDay2_MouseMove);
            this.pic_SC2_WorkingDay2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_WorkingDay2_MouseDown);
            this.pic_SC2_WorkingDay2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_WorkingDay2_MouseUp);
            //
            // pic_SC2_Holiday1
            //
            this.pic_SC2_Holiday1.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC2_Holiday1, "pic_SC2_Holiday1");
            this.pic_SC2_Holiday1.Name = "pic_SC2_Holiday1";
            this.pic_SC2_Holiday1.TabStop = false;
            this.pic_SC2_Holiday1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Holiday1_MouseMove);
            this.pic_SC2_Holiday1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Holiday1_MouseDown);
            this.pic_SC2_Holiday1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Holiday1_MouseUp);
            //
            // pic_SC2_Special
            //
            this.pic_SC2_Special.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC2_Special, "pic_SC2_Special");
            this.pic_SC2_Special.Name = "pic_SC2_Special";
            this.pic_SC2_Special.TabStop = false;
            this.pic_SC2_Special.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Special_MouseMove);
            this.pic_SC2_Special.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Special_MouseDown);
            this.pic_SC2_Special.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC2_Special_MouseUp);
            //
            // tabPage_Schedule3
            //
            this.tabPage_Schedule3.CausesValidation = false;
            this.tabPage_Schedule3.Controls.Add(this.pic_SC3_Describe);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera8);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera7);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera6);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera5);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera4);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera3);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera2);
            this.tabPage_Schedule3.Controls.Add(this.radio_SC3_Camera1);
            this.tabPage_Schedule3.Controls.Add(this.label_SC3_Camera);
            this.tabPage_Schedule3.Controls.Add(this.label_SC3_Holiday2);
            this.tabPage_Schedule3.Controls.Add(this.pic_SC3_Holiday2);
            this.tabPage_Schedule3.Controls.Add(this.label_SC3_Special);
            this.tabPage_Schedule3.Controls.Add(this.label_SC3_Holiday1);
            this.tabPage_Schedule3.Controls.Add(this.label_SC3_Workingday2);
            this.tabPage_Schedule3.Controls.Add(this.label_SC3_Workingday1);
            this.tabPage_Schedule3.Controls.Add(this.pic_SC3_WorkingDay1);
            this.tabPage_Schedule3.Controls.Add(this.pic_SC3_WorkingDay2);
            this.tabPage_Schedule3.Controls.Add(this.pic_SC3_Holiday1);
            this.tabPage_Schedule3.Controls.Add(this.pic_SC3_Special);
            resources.ApplyResources(this.tabPage_Schedule3, "tabPage_Schedule3");
            this.tabPage_Schedule3.Name = "tabPage_Schedule3";
            this.tabPage_Schedule3.UseVisualStyleBackColor = true;
            this.tabPage_Schedule3.Enter += new System.EventHandler(this.tabPage_Schedule3_Enter);
            //
            // pic_SC3_Describe
            //
            resources.ApplyResources(this.pic_SC3_Describe, "pic_SC3_Describe");
            this.pic_SC3_Describe.Name = "pic_SC3_Describe";
            this.pic_SC3_Describe.TabStop = false;
            //
            // radio_SC3_Camera8
            //
            resources.ApplyResources(this.radio_SC3_Camera8, "radio_SC3_Camera8");
            this.radio_SC3_Camera8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera8.Name = "radio_SC3_Camera8";
            this.radio_SC3_Camera8.UseVisualStyleBackColor = true;
            this.radio_SC3_Camera8.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera8_CheckedChanged);
            //
            // radio_SC3_Camera7
            //
            resources.ApplyResources(this.radio_SC3_Camera7, "radio_SC3_Camera7");
            this.radio_SC3_Camera7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera7.Name = "radio_SC3_Camera7";
            this.radio_SC3_Camera7.UseVisualStyleBackColor = true;
            this.radio_SC3_Camera7.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera7_CheckedChanged);
            //
            // radio_SC3_Camera6
            //
            resources.ApplyResources(this.radio_SC3_Camera6, "radio_SC3_Camera6");
            this.radio_SC3_Camera6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera6.Name = "radio_SC3_Camera6";
            this.radio_SC3_Camera6.UseVisualStyleBackColor = true;
            this.radio_SC3_Camera6.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera6_CheckedChanged);
            //
            // radio_SC3_Camera5
            //
            resources.ApplyResources(this.radio_SC3_Camera5, "radio_SC3_Camera5");
            this.radio_SC3_Camera5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera5.Name = "radio_SC3_Camera5";
            this.radio_SC3_Camera5.UseVisualStyleBackColor = true;
            this.radio_SC3_Camera5.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera5_CheckedChanged);
            //
            // radio_SC3_Camera4
            //
            resources.ApplyResources(this.radio_SC3_Camera4, "radio_SC3_Camera4");
            this.radio_SC3_Camera4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera4.Name = "radio_SC3_Camera4";
            this.radio_SC3_Camera4.UseVisualStyleBackColor = true;
            this.radio_SC3_Camera4.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera4_CheckedChanged);
            //
            // radio_SC3_Camera3
            //
            resources.ApplyResources(this.radio_SC3_Camera3, "radio_SC3_Camera3");
            this.radio_SC3_Camera3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera3.Name = "radio_SC3_Camera3";
            this.radio_SC3_Camera3.UseVisualStyleBackColor = true;
            this.radio_SC3_Camera3.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera3_CheckedChanged);
            //
            // radio_SC3_Camera2
            //
            resources.ApplyResources(this.radio_SC3_Camera2, "radio_SC3_Camera2");
            this.radio_SC3_Camera2.BackColor = System.Drawing.Color.Transparent;
            this.radio_SC3_Camera2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera2.Name = "radio_SC3_Camera2";
            this.radio_SC3_Camera2.UseVisualStyleBackColor = false;
            this.radio_SC3_Camera2.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera2_CheckedChanged);
            //
            // radio_SC3_Camera1
            //
            resources.ApplyResources(this.radio_SC3_Camera1, "radio_SC3_Camera1");
            this.radio_SC3_Camera1.BackColor = System.Drawing.Color.Transparent;
            this.radio_SC3_Camera1.Checked = true;
            this.radio_SC3_Camera1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.radio_SC3_Camera1.Name = "radio_SC3_Camera1";
            this.radio_SC3_Camera1.TabStop = true;
            this.radio_SC3_Camera1.UseVisualStyleBackColor = false;
            this.radio_SC3_Camera1.CheckedChanged += new System.EventHandler(this.radio_SC3_Camera1_CheckedChanged);
            //
            // label_SC3_Camera
            //
            resources.ApplyResources(this.label_SC3_Camera, "label_SC3_Camera");
            this.label_SC3_Camera.Name = "label_SC3_Camera";
            //
            // label_SC3_Holiday2
            //
            resources.ApplyResources(this.label_SC3_Holiday2, "label_SC3_Holiday2");
            this.label_SC3_Holiday2.BackColor = System.Drawing.Color.Silver;
            this.label_SC3_Holiday2.ForeColor = System.Drawing.Color.Black;
            this.label_SC3_Holiday2.Name = "label_SC3_Holiday2";
            //
            // pic_SC3_Holiday2
            //
            this.pic_SC3_Holiday2.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC3_Holiday2, "pic_SC3_Holiday2");
            this.pic_SC3_Holiday2.Name = "pic_SC3_Holiday2";
            this.pic_SC3_Holiday2.TabStop = false;
            this.pic_SC3_Holiday2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Holiday2_MouseMove);
            this.pic_SC3_Holiday2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Holiday2_MouseDown);
            this.pic_SC3_Holiday2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Holiday2_MouseUp);
            //
            // label_SC3_Special
            //
            resources.ApplyResources(this.label_SC3_Special, "label_SC3_Special");
            this.label_SC3_Special.BackColor = System.Drawing.Color.Silver;
            this.label_SC3_Special.ForeColor = System.Drawing.Color.Black;
            this.label_SC3_Special.Name = "label_SC3_Special";
            //
            // label_SC3_Holiday1
            //
            resources.ApplyResources(this.label_SC3_Holiday1, "label_SC3_Holiday1");
            this.label_SC3_Holiday1.BackColor = System.Drawing.Color.Silver;
            this.label_SC3_Holiday1.ForeColor = System.Drawing.Color.Black;
            this.label_SC3_Holiday1.Name = "label_SC3_Holiday1";
            //
            // label_SC3_Workingday2
            //
            resources.ApplyResources(this.label_SC3_Workingday2, "label_SC3_Workingday2");
            this.label_SC3_Workingday2.BackColor = System.Drawing.Color.Silver;
            this.label_SC3_Workingday2.ForeColor = System.Drawing.Color.Black;
            this.label_SC3_Workingday2.Name = "label_SC3_Workingday2";
            //
            // label_SC3_Workingday1
            //
            resources.ApplyResources(this.label_SC3_Workingday1, "label_SC3_Workingday1");
            this.label_SC3_Workingday1.BackColor = System.Drawing.Color.Silver;
            this.label_SC3_Workingday1.ForeColor = System.Drawing.Color.Black;
            this.label_SC3_Workingday1.Name = "label_SC3_Workingday1";
            //
            // pic_SC3_WorkingDay1
            //
            this.pic_SC3_WorkingDay1.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC3_WorkingDay1, "pic_SC3_WorkingDay1");
            this.pic_SC3_WorkingDay1.Name = "pic_SC3_WorkingDay1";
            this.pic_SC3_WorkingDay1.TabStop = false;
            this.pic_SC3_WorkingDay1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_WorkingDay1_MouseMove);
            this.pic_SC3_WorkingDay1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_WorkingDay1_MouseDown);
            this.pic_SC3_WorkingDay1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_WorkingDay1_MouseUp);
            //
            // pic_SC3_WorkingDay2
            //
            this.pic_SC3_WorkingDay2.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC3_WorkingDay2, "pic_SC3_WorkingDay2");
            this.pic_SC3_WorkingDay2.Name = "pic_SC3_WorkingDay2";
            this.pic_SC3_WorkingDay2.TabStop = false;
            this.pic_SC3_WorkingDay2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_WorkingDay2_MouseMove);
            this.pic_SC3_WorkingDay2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_WorkingDay2_MouseDown);
            this.pic_SC3_WorkingDay2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_WorkingDay2_MouseUp);
            //
            // pic_SC3_Holiday1
            //
            this.pic_SC3_Holiday1.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC3_Holiday1, "pic_SC3_Holiday1");
            this.pic_SC3_Holiday1.Name = "pic_SC3_Holiday1";
            this.pic_SC3_Holiday1.TabStop = false;
            this.pic_SC3_Holiday1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Holiday1_MouseMove);
            this.pic_SC3_Holiday1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Holiday1_MouseDown);
            this.pic_SC3_Holiday1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Holiday1_MouseUp);
            //
            // pic_SC3_Special
            //
            this.pic_SC3_Special.ContextMenuStrip = this.cms_DeleteSchedule;
            resources.ApplyResources(this.pic_SC3_Special, "pic_SC3_Special");
            this.pic_SC3_Special.Name = "pic_SC3_Special";
            this.pic_SC3_Special.TabStop = false;
            this.pic_SC3_Special.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Special_MouseMove);
            this.pic_SC3_Special.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Special_MouseDown);
            this.pic_SC3_Special.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_SC3_Special_MouseUp);
            //
            // button_OK
            //
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            //
            // button_Cancel
            //
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            //
            // button_Save
            //
            resources.ApplyResources(this.button_Save, "button_Save");
            this.button_Save.Name = "button_Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            //
            // button_Load
            //
            resources.ApplyResources(this.button_Load, "button_Load");
            this.button_Load.Name = "button_Load";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.button35);
            this.groupBox3.Controls.Add(this.textBox39);
            this.groupBox3.Controls.Add(this.button36);
            this.groupBox3.Controls.Add(this.textBox40);
            this.groupBox3.Controls.Add(this.button37);
            this.groupBox3.Controls.Add(this.textBox41);
            this.groupBox3.Controls.Add(this.button38);
            this.groupBox3.Controls.Add(this.textBox42);
            this.groupBox3.Controls.Add(this.button39);
            this.groupBox3.Controls.Add(this.textBox43);
            this.groupBox3.Controls.Add(this.button40);
            this.groupBox3.Controls.Add(this.textBox44);
            this.groupBox3.Controls.Add(this.button41);
            this.groupBox3.Controls.Add(this.textBox45);
            this.groupBox3.Controls.Add(this.button42);
            this.groupBox3.Controls.Add(this.textBox46);
            this.groupBox3.Controls.Add(this.button43);
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.button44);
            this.groupBox3.Controls.Add(this.textBox47);
            this.groupBox3.Controls.Add(this.label48);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            //
            // button35
            //
            resources.ApplyResources(this.button35, "button35");
            this.button35.Name = "button35";
            this.button35.UseVisualStyleBackColor = true;
            //
            // textBox39
            //
            resources.ApplyResources(this.textBox39, "textBox39");
            this.textBox39.Name = "textBox39";
            //
            // button36
            //
            resources.ApplyResources(this.button36, "button36");
            this.button36.Name = "button36";
            this.button36.UseVisualStyleBackColor = true;
            //
            // textBox40
            //
            resources.ApplyResources(this.textBox40, "textBox40");
            this.textBox40.Name = "textBox40";
            //
            // button37
            //
            resources.ApplyResources(this.button37, "button37");
            this.button37.Name = "button37";
            this.button37.UseVisualStyleBackColor = true;
            //
            // textBox41
            //
            resources.ApplyResources(this.textBox41, "textBox41");
            this.textBox41.Name = "textBox41";
            //
            // button38
            //
            resources.ApplyResources(this.button38, "button38");
            this.button38.Name = "button38";
            this.button38.UseVisualStyleBackColor = true;
            //
            // textBox42
            //
            resources.ApplyResources(this.textBox42, "textBox42");
            this.textBox42.Name = "textBox42";
            //
            // button39
            //
            resources.ApplyResources(this.button39, "button39");
            this.button39.Name = "button39";
            this.button39.UseVisualStyleBackColor = true;
            //
            // textBox43
            //
            resources.ApplyResources(this.textBox43, "textBox43");
            this.textBox43.Name = "textBox43";
            //
            // button40
            //
            resources.ApplyResources(this.button40, "button40");
            this.button40.Name = "button40";
            this.button40.UseVisualStyleBackColor = true;
            //
            // textBox44
            //
            resources.ApplyResources(this.textBox44, "textBox44");
            this.textBox44.Name = "textBox44";
            //
            // button41
            //
            resources.ApplyResources(this.button41, "button41");
            this.button41.Name = "button41";
            this.button41.UseVisualStyleBackColor = true;
            //
            // textBox45
            //
            resources.ApplyResources(this.textBox45, "textBox45");
            this.textBox45.Name = "textBox45";
            //
            // button42
            //
            resources.ApplyResources(this.button42, "button42");
            this.button42.Name = "button42";
            this.button42.UseVisualStyleBackColor = true;
            //
            // textBox46
            //
            resources.ApplyResources(this.textBox46, "textBox46");
            this.textBox46.Name = "textBox46";
            //
            // button43
            //
            resources.ApplyResources(this.button43, "button43");
            this.button43.Name = "button43";
            this.button43.UseVisualStyleBackColor = true;
            //
            // pictureBox3
            //
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            //
            // button44
            //
            resources.ApplyResources(this.button44, "button44");
            this.button44.Name = "button44";
            this.button44.UseVisualStyleBackColor = true;
            //
            // textBox47
            //
            resources.ApplyResources(this.textBox47, "textBox47");
            this.textBox47.Name = "textBox47";
            //
            // label48
            //
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.numericUpDown17);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            //
            // label49
            //
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            //
            // numericUpDown17
            //
            resources.ApplyResources(this.numericUpDown17, "numericUpDown17");
            this.numericUpDown17.Name = "numericUpDown17";
            //
            // label50
            //
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.comboBox2);
            this.groupBox5.Controls.Add(this.comboBox3);
            this.groupBox5.Controls.Add(this.comboBox4);
            this.groupBox5.Controls.Add(this.comboBox5);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            //
            // comboBox2
            //
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4"),
            resources.GetString("comboBox2.Items5"),
            resources.GetString("comboBox2.Items6"),
            resources.GetString("comboBox2.Items7")});
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            //
            // comboBox3
            //
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1"),
            resources.GetString("comboBox3.Items2"),
            resources.GetString("comboBox3.Items3"),
            resources.GetString("comboBox3.Items4"),
            resources.GetString("comboBox3.Items5"),
            resources.GetString("comboBox3.Items6"),
            resources.GetString("comboBox3.Items7")});
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.Name = "comboBox3";
            //
            // comboBox4
            //
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3"),
            resources.GetString("comboBox4.Items4"),
            resources.GetString("comboBox4.Items5"),
            resources.GetString("comboBox4.Items6"),
            resources.GetString("comboBox4.Items7")});
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.Name = "comboBox4";
            //
            // comboBox5
            //
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            resources.GetString("comboBox5.Items"),
            resources.GetString("comboBox5.Items1"),
            resources.GetString("comboBox5.Items2"),
            resources.GetString("comboBox5.Items3"),
            resources.GetString("comboBox5.Items4"),
            resources.GetString("comboBox5.Items5"),
            resources.GetString("comboBox5.Items6"),
            resources.GetString("comboBox5.Items7")});
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.Name = "comboBox5";
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.comboBox9);
            this.groupBox6.Controls.Add(this.comboBox10);
            this.groupBox6.Controls.Add(this.comboBox11);
            this.groupBox6.Controls.Add(this.comboBox17);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            //
            // comboBox9
            //
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1"),
            resources.GetString("comboBox9.Items2"),
            resources.GetString("comboBox9.Items3"),
            resources.GetString("comboBox9.Items4"),
            resources.GetString("comboBox9.Items5"),
            resources.GetString("comboBox9.Items6"),
            resources.GetString("comboBox9.Items7")});
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.Name = "comboBox9";
            //
            // comboBox10
            //
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1"),
            resources.GetString("comboBox10.Items2"),
            resources.GetString("comboBox10.Items3"),
            resources.GetString("comboBox10.Items4"),
            resources.GetString("comboBox10.Items5"),
            resources.GetString("comboBox10.Items6"),
            resources.GetString("comboBox10.Items7")});
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.Name = "comboBox10";
            //
            // comboBox11
            //
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            resources.GetString("comboBox11.Items"),
            resources.GetString("comboBox11.Items1"),
            resources.GetString("comboBox11.Items2"),
            resources.GetString("comboBox11.Items3"),
            resources.GetString("comboBox11.Items4"),
            resources.GetString("comboBox11.Items5"),
            resources.GetString("comboBox11.Items6"),
            resources.GetString("comboBox11.Items7")});
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.Name = "comboBox11";
            //
            // comboBox17
            //
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Items.AddRange(new object[] {
            resources.GetString("comboBox17.Items"),
            resources.GetString("comboBox17.Items1"),
            resources.GetString("comboBox17.Items2"),
            resources.GetString("comboBox17.Items3"),
            resources.GetString("comboBox17.Items4"),
            resources.GetString("comboBox17.Items5"),
            resources.GetString("comboBox17.Items6"),
            resources.GetString("comboBox17.Items7")});
            resources.ApplyResources(this.comboBox17, "comboBox17");
            this.comboBox17.Name = "comboBox17";
            //
            // btn_Apply
            //
            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            //
            // chk_Display_ErrorFrame
            //
            resources.ApplyResources(this.chk_Display_ErrorFrame, "chk_Display_ErrorFrame");
            this.chk_Display_ErrorFrame.Name = "chk_Display_ErrorFrame";
            this.chk_Display_ErrorFrame.UseVisualStyleBackColor = true;
            // 
            // CametaSetup
            // 
            this.AcceptButton = this.button_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.tabControl_SystemSetup);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CametaSetup";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CametaSetup_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CametaSetup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CametaSetup_FormClosing);
            this.tabControl_SystemSetup.ResumeLayout(false);
            this.tabPage_CameraList.ResumeLayout(false);
            this.groupBox_CameraList.ResumeLayout(false);
            this.tabPage_ConnectSetting.ResumeLayout(false);
            this.groupBox_RecordSetting.ResumeLayout(false);
            this.groupBox_RecordSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_IRT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PIT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RBS1)).EndInit();
            this.groupBox_CameraSetting.ResumeLayout(false);
            this.groupBox_CameraSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Port1)).EndInit();
            this.tabPage_DisplaySetting.ResumeLayout(false);
            this.groupBox_Display_Display.ResumeLayout(false);
            this.groupBox_Display_Display.PerformLayout();
            this.groupBox_Display_Popup.ResumeLayout(false);
            this.groupBox_Display_Popup.PerformLayout();
            this.groupBox_4DisplayForFilePlay.ResumeLayout(false);
            this.groupBox_FilePlay_Group2.ResumeLayout(false);
            this.groupBox_FilePlay_Group1.ResumeLayout(false);
            this.groupBox_Mapping.ResumeLayout(false);
            this.groupBox_Mapping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Mapping)).EndInit();
            this.groupBox_4DisplayForLive.ResumeLayout(false);
            this.groupBox_4DisplayForLive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SwitchTime)).EndInit();
            this.groupBox_Live_Group2.ResumeLayout(false);
            this.groupBox_Live_Group1.ResumeLayout(false);
            this.tabPage_AccountControl.ResumeLayout(false);
            this.groupBox_User.ResumeLayout(false);
            this.groupBox_User.PerformLayout();
            this.groupBox_UserControl.ResumeLayout(false);
            this.groupBox_UserControl.PerformLayout();
            this.groupBox_Admin.ResumeLayout(false);
            this.groupBox_Admin.PerformLayout();
            this.tabPage_Schedule1.ResumeLayout(false);
            this.tabPage_Schedule1.PerformLayout();
            this.group_SC1_Tuesday.ResumeLayout(false);
            this.group_SC1_Tuesday.PerformLayout();
            this.group_SC1_Saturday.ResumeLayout(false);
            this.group_SC1_Saturday.PerformLayout();
            this.group_SC1_Friday.ResumeLayout(false);
            this.group_SC1_Friday.PerformLayout();
            this.group_SC1_Thursday.ResumeLayout(false);
            this.group_SC1_Thursday.PerformLayout();
            this.group_SC1_Wednesday.ResumeLayout(false);
            this.group_SC1_Wednesday.PerformLayout();
            this.group_SC1_Monday.ResumeLayout(false);
            this.group_SC1_Monday.PerformLayout();
            this.group_SC1_Sunday.ResumeLayout(false);
            this.group_SC1_Sunday.PerformLayout();
            this.tabPage_Schedule2.ResumeLayout(false);
            this.tabPage_Schedule2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Describe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Holiday2)).EndInit();
            this.cms_DeleteSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_WorkingDay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_WorkingDay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Holiday1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC2_Special)).EndInit();
            this.tabPage_Schedule3.ResumeLayout(false);
            this.tabPage_Schedule3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Describe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Holiday2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_WorkingDay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_WorkingDay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Holiday1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_SC3_Special)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
