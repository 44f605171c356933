namespace Datalign
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.textBox_path1 = new System.Windows.Forms.TextBox();
            this.button_path1_select = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.button_path1_explore = new System.Windows.Forms.Button();
            this.Timer_Exec_Routine = new System.Windows.Forms.Timer(this.components);
            this.label_update = new System.Windows.Forms.Label();
            this.label_web = new System.Windows.Forms.Label();
            this.label_license = new System.Windows.Forms.Label();
            this.label_help = new System.Windows.Forms.Label();
            this.comboBox_language = new System.Windows.Forms.ComboBox();
            this.button_start = new System.Windows.Forms.Button();
            this.openFileDialog_Image = new System.Windows.Forms.OpenFileDialog();
            this.button_close = new System.Windows.Forms.Button();
            this.button_minimize = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_path2 = new System.Windows.Forms.TextBox();
            this.button_path2_select = new System.Windows.Forms.Button();
            this.button_path2_explore = new System.Windows.Forms.Button();
            this.button_mode = new System.Windows.Forms.Button();
            this.textBox_xcopy = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Label_action = new System.Windows.Forms.Label();
            this.groupBox_xcopy_panel = new System.Windows.Forms.GroupBox();
            this.button_open_log = new System.Windows.Forms.Button();
            this.button_cmd = new System.Windows.Forms.Button();
            this.checkBox_xcopy_D = new System.Windows.Forms.CheckBox();
            this.checkBox_xcopy_K = new System.Windows.Forms.CheckBox();
            this.checkBox_xcopy_Y = new System.Windows.Forms.CheckBox();
            this.checkBox_xcopy_R = new System.Windows.Forms.CheckBox();
            this.checkBox_xcopy_E = new System.Windows.Forms.CheckBox();
            this.checkBox_xcopy_H = new System.Windows.Forms.CheckBox();
            this.checkBox_xcopy_U = new System.Windows.Forms.CheckBox();
            this.button_xcopy_options = new System.Windows.Forms.Button();
            this.groupBox_icacls_panel = new System.Windows.Forms.GroupBox();
            this.checkBox_disableXcopy = new System.Windows.Forms.CheckBox();
            this.button_icacls_options = new System.Windows.Forms.Button();
            this.radioButton_unlock = new System.Windows.Forms.RadioButton();
            this.radioButton_lock = new System.Windows.Forms.RadioButton();
            this.label_icacls_action = new System.Windows.Forms.Label();
            this.checkBox_opt_write = new System.Windows.Forms.CheckBox();
            this.checkBox_opt_read = new System.Windows.Forms.CheckBox();
            this.checkBox_folder2 = new System.Windows.Forms.CheckBox();
            this.checkBox_folder1 = new System.Windows.Forms.CheckBox();
            this.button_addToBatch = new System.Windows.Forms.Button();
            this.button_openBatch = new System.Windows.Forms.Button();
            this.button_xcopy_panel = new System.Windows.Forms.Button();
            this.button_icacls_panel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_xcopy_panel.SuspendLayout();
            this.groupBox_icacls_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_path1
            // 
            this.textBox_path1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(this.textBox_path1, "textBox_path1");
            this.textBox_path1.Name = "textBox_path1";
            this.textBox_path1.TextChanged += new System.EventHandler(this.textBox_path1_TextChanged);
            // 
            // button_path1_select
            // 
            this.button_path1_select.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.button_path1_select, "button_path1_select");
            this.button_path1_select.ForeColor = System.Drawing.Color.Black;
            this.button_path1_select.Name = "button_path1_select";
            this.button_path1_select.UseVisualStyleBackColor = false;
            this.button_path1_select.Click += new System.EventHandler(this.button_path1_select_Click);
            // 
            // button_path1_explore
            // 
            this.button_path1_explore.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_path1_explore.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_path1_explore, "button_path1_explore");
            this.button_path1_explore.ForeColor = System.Drawing.Color.Black;
            this.button_path1_explore.Name = "button_path1_explore";
            this.button_path1_explore.UseVisualStyleBackColor = false;
            this.button_path1_explore.Click += new System.EventHandler(this.button_path1_explore_Click);
            // 
            // Timer_Exec_Routine
            // 
            this.Timer_Exec_Routine.Tick += new System.EventHandler(this.Timer_Exec_Routine_Tick);
            // 
            // label_update
            // 
            resources.ApplyResources(this.label_update, "label_update");
            this.label_update.BackColor = System.Drawing.Color.Transparent;
            this.label_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_update.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.label_update.Name = "label_update";
            this.label_update.Click += new System.EventHandler(this.label_update_Click);
            // 
            // label_web
            // 
            resources.ApplyResources(this.label_web, "label_web");
            this.label_web.BackColor = System.Drawing.Color.Transparent;
            this.label_web.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_web.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.label_web.Name = "label_web";
            this.label_web.Click += new System.EventHandler(this.label_web_Click);
            // 
            // label_license
            // 
            resources.ApplyResources(this.label_license, "label_license");
            this.label_license.BackColor = System.Drawing.Color.Transparent;
            this.label_license.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_license.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.label_license.Name = "label_license";
            this.label_license.Click += new System.EventHandler(this.label_license_Click);
            // 
            // label_help
            // 
            resources.ApplyResources(this.label_help, "label_help");
            this.label_help.BackColor = System.Drawing.Color.Transparent;
            this.label_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_help.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.label_help.Name = "label_help";
            this.label_help.Click += new System.EventHandler(this.label_help_Click);
            // 
            // comboBox_language
            // 
            this.comboBox_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_language.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_language, "comboBox_language");
            this.comboBox_language.Name = "comboBox_language";
            this.comboBox_language.SelectedIndexChanged += new System.EventHandler(this.comboBox_language_SelectedIndexChanged);
            // 
            // button_start
            // 
            this.button_start.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            resources.ApplyResources(this.button_start, "button_start");
            this.button_start.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_start.Name = "button_start";
            this.button_start.UseVisualStyleBackColor = false;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // openFileDialog_Image
            // 
            this.openFileDialog_Image.FileName = "openFileDialog1";
            // 
            // button_close
            // 
            this.button_close.BackColor = System.Drawing.Color.Transparent;
            this.button_close.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_close, "button_close");
            this.button_close.ForeColor = System.Drawing.Color.White;
            this.button_close.Name = "button_close";
            this.button_close.UseVisualStyleBackColor = false;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // button_minimize
            // 
            this.button_minimize.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.button_minimize, "button_minimize");
            this.button_minimize.ForeColor = System.Drawing.Color.White;
            this.button_minimize.Name = "button_minimize";
            this.button_minimize.UseVisualStyleBackColor = false;
            this.button_minimize.Click += new System.EventHandler(this.button_minimize_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.textBox_path1);
            this.groupBox1.Controls.Add(this.button_path1_select);
            this.groupBox1.Controls.Add(this.button_path1_explore);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.textBox_path2);
            this.groupBox2.Controls.Add(this.button_path2_select);
            this.groupBox2.Controls.Add(this.button_path2_explore);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox_path2
            // 
            this.textBox_path2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            resources.ApplyResources(this.textBox_path2, "textBox_path2");
            this.textBox_path2.Name = "textBox_path2";
            this.textBox_path2.TextChanged += new System.EventHandler(this.textBox_path2_TextChanged);
            // 
            // button_path2_select
            // 
            this.button_path2_select.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.button_path2_select, "button_path2_select");
            this.button_path2_select.ForeColor = System.Drawing.Color.Black;
            this.button_path2_select.Name = "button_path2_select";
            this.button_path2_select.UseVisualStyleBackColor = false;
            this.button_path2_select.Click += new System.EventHandler(this.button_path2_select_Click);
            // 
            // button_path2_explore
            // 
            this.button_path2_explore.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_path2_explore.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_path2_explore, "button_path2_explore");
            this.button_path2_explore.ForeColor = System.Drawing.Color.Black;
            this.button_path2_explore.Name = "button_path2_explore";
            this.button_path2_explore.UseVisualStyleBackColor = false;
            this.button_path2_explore.Click += new System.EventHandler(this.button_path2_explore_Click);
            // 
            // button_mode
            // 
            this.button_mode.BackgroundImage = global::Datalign.Properties.Resources.AB;
            resources.ApplyResources(this.button_mode, "button_mode");
            this.button_mode.ForeColor = System.Drawing.Color.Red;
            this.button_mode.Name = "button_mode";
            this.button_mode.UseVisualStyleBackColor = true;
            this.button_mode.Click += new System.EventHandler(this.button_mode_Click);
            // 
            // textBox_xcopy
            // 
            resources.ApplyResources(this.textBox_xcopy, "textBox_xcopy");
            this.textBox_xcopy.Name = "textBox_xcopy";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // Label_action
            // 
            this.Label_action.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Label_action, "Label_action");
            this.Label_action.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Label_action.Name = "Label_action";
            // 
            // groupBox_xcopy_panel
            // 
            this.groupBox_xcopy_panel.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_xcopy_panel.Controls.Add(this.button_open_log);
            this.groupBox_xcopy_panel.Controls.Add(this.button_cmd);
            this.groupBox_xcopy_panel.Controls.Add(this.checkBox_xcopy_D);
            this.groupBox_xcopy_panel.Controls.Add(this.checkBox_xcopy_K);
            this.groupBox_xcopy_panel.Controls.Add(this.checkBox_xcopy_Y);
            this.groupBox_xcopy_panel.Controls.Add(this.checkBox_xcopy_R);
            this.groupBox_xcopy_panel.Controls.Add(this.checkBox_xcopy_E);
            this.groupBox_xcopy_panel.Controls.Add(this.checkBox_xcopy_H);
            this.groupBox_xcopy_panel.Controls.Add(this.checkBox_xcopy_U);
            this.groupBox_xcopy_panel.Controls.Add(this.button_xcopy_options);
            resources.ApplyResources(this.groupBox_xcopy_panel, "groupBox_xcopy_panel");
            this.groupBox_xcopy_panel.ForeColor = System.Drawing.Color.White;
            this.groupBox_xcopy_panel.Name = "groupBox_xcopy_panel";
            this.groupBox_xcopy_panel.TabStop = false;
            // 
            // button_open_log
            // 
            this.button_open_log.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.button_open_log, "button_open_log");
            this.button_open_log.ForeColor = System.Drawing.Color.Black;
            this.button_open_log.Name = "button_open_log";
            this.button_open_log.UseVisualStyleBackColor = false;
            this.button_open_log.Click += new System.EventHandler(this.button_open_log_Click);
            // 
            // button_cmd
            // 
            this.button_cmd.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.button_cmd, "button_cmd");
            this.button_cmd.ForeColor = System.Drawing.Color.Black;
            this.button_cmd.Name = "button_cmd";
            this.button_cmd.UseVisualStyleBackColor = false;
            this.button_cmd.Click += new System.EventHandler(this.button_cmd_Click);
            // 
            // checkBox_xcopy_D
            // 
            resources.ApplyResources(this.checkBox_xcopy_D, "checkBox_xcopy_D");
            this.checkBox_xcopy_D.Name = "checkBox_xcopy_D";
            this.checkBox_xcopy_D.UseVisualStyleBackColor = true;
            this.checkBox_xcopy_D.CheckedChanged += new System.EventHandler(this.checkBox_xcopy_D_CheckedChanged);
            // 
            // checkBox_xcopy_K
            // 
            resources.ApplyResources(this.checkBox_xcopy_K, "checkBox_xcopy_K");
            this.checkBox_xcopy_K.Name = "checkBox_xcopy_K";
            this.checkBox_xcopy_K.UseVisualStyleBackColor = true;
            this.checkBox_xcopy_K.CheckedChanged += new System.EventHandler(this.checkBox_xcopy_K_CheckedChanged);
            // 
            // checkBox_xcopy_Y
            // 
            resources.ApplyResources(this.checkBox_xcopy_Y, "checkBox_xcopy_Y");
            this.checkBox_xcopy_Y.Name = "checkBox_xcopy_Y";
            this.checkBox_xcopy_Y.UseVisualStyleBackColor = true;
            this.checkBox_xcopy_Y.CheckedChanged += new System.EventHandler(this.checkBox_xcopy_Y_CheckedChanged);
            // 
            // checkBox_xcopy_R
            // 
            resources.ApplyResources(this.checkBox_xcopy_R, "checkBox_xcopy_R");
            this.checkBox_xcopy_R.Name = "checkBox_xcopy_R";
            this.checkBox_xcopy_R.UseVisualStyleBackColor = true;
            this.checkBox_xcopy_R.CheckedChanged += new System.EventHandler(this.checkBox_xcopy_R_CheckedChanged);
            // 
            // checkBox_xcopy_E
            // 
            resources.ApplyResources(this.checkBox_xcopy_E, "checkBox_xcopy_E");
            this.checkBox_xcopy_E.Name = "checkBox_xcopy_E";
            this.checkBox_xcopy_E.UseVisualStyleBackColor = true;
            this.checkBox_xcopy_E.CheckedChanged += new System.EventHandler(this.checkBox_xcopy_E_CheckedChanged);
            // 
            // checkBox_xcopy_H
            // 
            resources.ApplyResources(this.checkBox_xcopy_H, "checkBox_xcopy_H");
            this.checkBox_xcopy_H.Name = "checkBox_xcopy_H";
            this.checkBox_xcopy_H.UseVisualStyleBackColor = true;
            this.checkBox_xcopy_H.CheckedChanged += new System.EventHandler(this.checkBox_xcopy_H_CheckedChanged);
            // 
            // checkBox_xcopy_U
            // 
            resources.ApplyResources(this.checkBox_xcopy_U, "checkBox_xcopy_U");
            this.checkBox_xcopy_U.Name = "checkBox_xcopy_U";
            this.checkBox_xcopy_U.UseVisualStyleBackColor = true;
            this.checkBox_xcopy_U.CheckedChanged += new System.EventHandler(this.checkBox_xcopy_U_CheckedChanged);
            // 
            // button_xcopy_options
            // 
            this.button_xcopy_options.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.button_xcopy_options, "button_xcopy_options");
            this.button_xcopy_options.ForeColor = System.Drawing.Color.Black;
            this.button_xcopy_options.Name = "button_xcopy_options";
            this.button_xcopy_options.UseVisualStyleBackColor = false;
            this.button_xcopy_options.Click += new System.EventHandler(this.button_xcopy_options_Click);
            // 
            // groupBox_icacls_panel
            // 
            this.groupBox_icacls_panel.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_icacls_panel.Controls.Add(this.checkBox_disableXcopy);
            this.groupBox_icacls_panel.Controls.Add(this.button_icacls_options);
            this.groupBox_icacls_panel.Controls.Add(this.radioButton_unlock);
            this.groupBox_icacls_panel.Controls.Add(this.radioButton_lock);
            this.groupBox_icacls_panel.Controls.Add(this.label_icacls_action);
            this.groupBox_icacls_panel.Controls.Add(this.checkBox_opt_write);
            this.groupBox_icacls_panel.Controls.Add(this.checkBox_opt_read);
            this.groupBox_icacls_panel.Controls.Add(this.checkBox_folder2);
            this.groupBox_icacls_panel.Controls.Add(this.checkBox_folder1);
            resources.ApplyResources(this.groupBox_icacls_panel, "groupBox_icacls_panel");
            this.groupBox_icacls_panel.ForeColor = System.Drawing.Color.White;
            this.groupBox_icacls_panel.Name = "groupBox_icacls_panel";
            this.groupBox_icacls_panel.TabStop = false;
            // 
            // checkBox_disableXcopy
            // 
            resources.ApplyResources(this.checkBox_disableXcopy, "checkBox_disableXcopy");
            this.checkBox_disableXcopy.ForeColor = System.Drawing.Color.Yellow;
            this.checkBox_disableXcopy.Name = "checkBox_disableXcopy";
            this.checkBox_disableXcopy.UseVisualStyleBackColor = true;
            this.checkBox_disableXcopy.CheckedChanged += new System.EventHandler(this.checkBox_disableXcopy_CheckedChanged);
            // 
            // button_icacls_options
            // 
            this.button_icacls_options.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.button_icacls_options, "button_icacls_options");
            this.button_icacls_options.ForeColor = System.Drawing.Color.Black;
            this.button_icacls_options.Name = "button_icacls_options";
            this.button_icacls_options.UseVisualStyleBackColor = false;
            this.button_icacls_options.Click += new System.EventHandler(this.button_icacls_options_Click);
            // 
            // radioButton_unlock
            // 
            resources.ApplyResources(this.radioButton_unlock, "radioButton_unlock");
            this.radioButton_unlock.Name = "radioButton_unlock";
            this.radioButton_unlock.TabStop = true;
            this.radioButton_unlock.UseVisualStyleBackColor = true;
            this.radioButton_unlock.CheckedChanged += new System.EventHandler(this.radioButton_unlock_CheckedChanged);
            // 
            // radioButton_lock
            // 
            resources.ApplyResources(this.radioButton_lock, "radioButton_lock");
            this.radioButton_lock.Name = "radioButton_lock";
            this.radioButton_lock.TabStop = true;
            this.radioButton_lock.UseVisualStyleBackColor = true;
            this.radioButton_lock.CheckedChanged += new System.EventHandler(this.radioButton_lock_CheckedChanged);
            // 
            // label_icacls_action
            // 
            this.label_icacls_action.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_icacls_action, "label_icacls_action");
            this.label_icacls_action.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label_icacls_action.Name = "label_icacls_action";
            // 
            // checkBox_opt_write
            // 
            resources.ApplyResources(this.checkBox_opt_write, "checkBox_opt_write");
            this.checkBox_opt_write.Name = "checkBox_opt_write";
            this.checkBox_opt_write.UseVisualStyleBackColor = true;
            this.checkBox_opt_write.CheckedChanged += new System.EventHandler(this.checkBox_opt_write_CheckedChanged);
            // 
            // checkBox_opt_read
            // 
            resources.ApplyResources(this.checkBox_opt_read, "checkBox_opt_read");
            this.checkBox_opt_read.Name = "checkBox_opt_read";
            this.checkBox_opt_read.UseVisualStyleBackColor = true;
            this.checkBox_opt_read.CheckedChanged += new System.EventHandler(this.checkBox_opt_read_CheckedChanged);
            // 
            // checkBox_folder2
            // 
            resources.ApplyResources(this.checkBox_folder2, "checkBox_folder2");
            this.checkBox_folder2.Name = "checkBox_folder2";
            this.checkBox_folder2.UseVisualStyleBackColor = true;
            this.checkBox_folder2.CheckedChanged += new System.EventHandler(this.checkBox_folder2_CheckedChanged);
            // 
            // checkBox_folder1
            // 
            resources.ApplyResources(this.checkBox_folder1, "checkBox_folder1");
            this.checkBox_folder1.Name = "checkBox_folder1";
            this.checkBox_folder1.UseVisualStyleBackColor = true;
            this.checkBox_folder1.CheckedChanged += new System.EventHandler(this.checkBox_folder1_CheckedChanged);
            // 
            // button_addToBatch
            // 
            this.button_addToBatch.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_addToBatch.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_addToBatch, "button_addToBatch");
            this.button_addToBatch.Name = "button_addToBatch";
            this.button_addToBatch.UseVisualStyleBackColor = false;
            this.button_addToBatch.Click += new System.EventHandler(this.button_addToBatch_Click);
            // 
            // button_openBatch
            // 
            this.button_openBatch.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_openBatch.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_openBatch, "button_openBatch");
            this.button_openBatch.Name = "button_openBatch";
            this.button_openBatch.UseVisualStyleBackColor = false;
            this.button_openBatch.Click += new System.EventHandler(this.button_openBatch_Click);
            // 
            // button_xcopy_panel
            // 
            this.button_xcopy_panel.BackColor = System.Drawing.Color.Transparent;
            this.button_xcopy_panel.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button_xcopy_panel, "button_xcopy_panel");
            this.button_xcopy_panel.ForeColor = System.Drawing.Color.White;
            this.button_xcopy_panel.Name = "button_xcopy_panel";
            this.button_xcopy_panel.UseVisualStyleBackColor = false;
            this.button_xcopy_panel.Click += new System.EventHandler(this.button_xcopy_panel_Click);
            // 
            // button_icacls_panel
            // 
            this.button_icacls_panel.BackColor = System.Drawing.Color.Transparent;
            this.button_icacls_panel.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button_icacls_panel, "button_icacls_panel");
            this.button_icacls_panel.ForeColor = System.Drawing.Color.White;
            this.button_icacls_panel.Name = "button_icacls_panel";
            this.button_icacls_panel.UseVisualStyleBackColor = false;
            this.button_icacls_panel.Click += new System.EventHandler(this.button_icacls_panel_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Datalign.Properties.Resources.Form1BG;
            this.Controls.Add(this.button_xcopy_panel);
            this.Controls.Add(this.button_icacls_panel);
            this.Controls.Add(this.groupBox_icacls_panel);
            this.Controls.Add(this.button_openBatch);
            this.Controls.Add(this.button_addToBatch);
            this.Controls.Add(this.groupBox_xcopy_panel);
            this.Controls.Add(this.Label_action);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_xcopy);
            this.Controls.Add(this.button_mode);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_minimize);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.comboBox_language);
            this.Controls.Add(this.label_help);
            this.Controls.Add(this.label_license);
            this.Controls.Add(this.label_web);
            this.Controls.Add(this.label_update);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Form1";
            this.TransparencyKey = System.Drawing.Color.FromArgb(255, 128, 17);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_xcopy_panel.ResumeLayout(false);
            this.groupBox_xcopy_panel.PerformLayout();
            this.groupBox_icacls_panel.ResumeLayout(false);
            this.groupBox_icacls_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_path1;
        private System.Windows.Forms.Button button_path1_select;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button_path1_explore;
        private System.Windows.Forms.Timer Timer_Exec_Routine;
        private System.Windows.Forms.Label label_update;
        private System.Windows.Forms.Label label_web;
        private System.Windows.Forms.Label label_license;
        private System.Windows.Forms.Label label_help;
        private System.Windows.Forms.ComboBox comboBox_language;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Image;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Button button_minimize;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_path2;
        private System.Windows.Forms.Button button_path2_select;
        private System.Windows.Forms.Button button_path2_explore;
        private System.Windows.Forms.Button button_mode;
        private System.Windows.Forms.TextBox textBox_xcopy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Label_action;
        private System.Windows.Forms.GroupBox groupBox_xcopy_panel;
        private System.Windows.Forms.Button button_xcopy_options;
        private System.Windows.Forms.CheckBox checkBox_xcopy_R;
        private System.Windows.Forms.CheckBox checkBox_xcopy_E;
        private System.Windows.Forms.CheckBox checkBox_xcopy_H;
        private System.Windows.Forms.CheckBox checkBox_xcopy_U;
        private System.Windows.Forms.CheckBox checkBox_xcopy_Y;
        private System.Windows.Forms.CheckBox checkBox_xcopy_K;
        private System.Windows.Forms.CheckBox checkBox_xcopy_D;
        private System.Windows.Forms.Button button_cmd;
        private System.Windows.Forms.Button button_open_log;
        private System.Windows.Forms.Button button_addToBatch;
        private System.Windows.Forms.Button button_openBatch;
        private System.Windows.Forms.GroupBox groupBox_icacls_panel;
        private System.Windows.Forms.CheckBox checkBox_opt_write;
        private System.Windows.Forms.CheckBox checkBox_opt_read;
        private System.Windows.Forms.CheckBox checkBox_folder2;
        private System.Windows.Forms.CheckBox checkBox_folder1;
        private System.Windows.Forms.Button button_xcopy_panel;
        private System.Windows.Forms.Button button_icacls_panel;
        private System.Windows.Forms.Label label_icacls_action;
        private System.Windows.Forms.RadioButton radioButton_unlock;
        private System.Windows.Forms.RadioButton radioButton_lock;
        private System.Windows.Forms.Button button_icacls_options;
        private System.Windows.Forms.CheckBox checkBox_disableXcopy;
    }
}
