namespace QuaraRio
{
    partial class FormBG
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel_left = new System.Windows.Forms.Panel();
            this.PB_logo = new System.Windows.Forms.PictureBox();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_left
            // 
            this.panel_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(38)))));
            this.panel_left.Controls.Add(this.PB_logo);
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(400, 418);
            this.panel_left.TabIndex = 0;
            // 
            // PB_logo
            // 
            this.PB_logo.Image = global::QuaraRio.Properties.Resources.PB_Logo;
            this.PB_logo.Location = new System.Drawing.Point(66, 153);
            this.PB_logo.Name = "PB_logo";
            this.PB_logo.Size = new System.Drawing.Size(267, 112);
            this.PB_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB_logo.TabIndex = 0;
            this.PB_logo.TabStop = false;
            // 
            // panel_right
            // 
            this.panel_right.Location = new System.Drawing.Point(400, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(399, 418);
            this.panel_right.TabIndex = 1;
            // 
            // FormBG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(799, 418);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.panel_right);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormBG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "星河游戏登录";
            this.panel_left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.PictureBox PB_logo;
        private System.Windows.Forms.Panel panel_right;
    }
}
