namespace Datalign
{
    partial class notepad
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox TextBox_message;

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
            this.TextBox_message = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TextBox_message
            // 
            this.TextBox_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_message.Multiline = true;
            this.TextBox_message.Name = "TextBox_message";
            this.TextBox_message.ReadOnly = true;
            this.TextBox_message.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // notepad
            // 
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.TextBox_message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "notepad";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
