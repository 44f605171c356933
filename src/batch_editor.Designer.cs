namespace Datalign
{
    partial class batch_editor
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.TextBox TextBox_message;
        private System.Windows.Forms.Button button_reload;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Button button1_saveAs;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button_clean;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(batch_editor));
            this.button_start = new System.Windows.Forms.Button();
            this.TextBox_message = new System.Windows.Forms.TextBox();
            this.button_reload = new System.Windows.Forms.Button();
            this.button_open = new System.Windows.Forms.Button();
            this.button1_saveAs = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.button_clean = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_start
            // 
            resources.ApplyResources(this.button_start, "button_start");
            this.button_start.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.button_start.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_start.Name = "button_start";
            this.button_start.UseVisualStyleBackColor = false;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // TextBox_message
            // 
            resources.ApplyResources(this.TextBox_message, "TextBox_message");
            this.TextBox_message.Name = "TextBox_message";
            this.TextBox_message.TextChanged += new System.EventHandler(this.TextBox_message_TextChanged);
            // 
            // button_reload
            // 
            resources.ApplyResources(this.button_reload, "button_reload");
            this.button_reload.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_reload.ForeColor = System.Drawing.Color.Black;
            this.button_reload.Name = "button_reload";
            this.button_reload.UseVisualStyleBackColor = false;
            this.button_reload.Click += new System.EventHandler(this.button_reload_Click);
            // 
            // button_open
            // 
            resources.ApplyResources(this.button_open, "button_open");
            this.button_open.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_open.ForeColor = System.Drawing.Color.Black;
            this.button_open.Name = "button_open";
            this.button_open.UseVisualStyleBackColor = false;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // button1_saveAs
            // 
            resources.ApplyResources(this.button1_saveAs, "button1_saveAs");
            this.button1_saveAs.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button1_saveAs.ForeColor = System.Drawing.Color.Black;
            this.button1_saveAs.Name = "button1_saveAs";
            this.button1_saveAs.UseVisualStyleBackColor = false;
            this.button1_saveAs.Click += new System.EventHandler(this.button1_saveAs_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // button_clean
            // 
            resources.ApplyResources(this.button_clean, "button_clean");
            this.button_clean.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_clean.ForeColor = System.Drawing.Color.Black;
            this.button_clean.Name = "button_clean";
            this.button_clean.UseVisualStyleBackColor = false;
            this.button_clean.Click += new System.EventHandler(this.button_clean_Click);
            // 
            // batch_editor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_clean);
            this.Controls.Add(this.button1_saveAs);
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.button_reload);
            this.Controls.Add(this.TextBox_message);
            this.Controls.Add(this.button_start);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "batch_editor";
            this.Load += new System.EventHandler(this.FormBatchEditor_Load);
            this.ClientSizeChanged += new System.EventHandler(this.FormBatchEditor_ClientSizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
