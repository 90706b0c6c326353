namespace QuaraRio
{
    partial class FormTransfrom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransfrom));
            this.LB_hint = new System.Windows.Forms.Label();
            this.LB_title = new System.Windows.Forms.Label();
            this.PB_logo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_hint
            // 
            this.LB_hint.AutoSize = true;
            this.LB_hint.Font = new System.Drawing.Font("宋体", 9F);
            this.LB_hint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(158)))), ((int)(((byte)(164)))));
            this.LB_hint.Location = new System.Drawing.Point(155, 171);
            this.LB_hint.Name = "LB_hint";
            this.LB_hint.Size = new System.Drawing.Size(131, 12);
            this.LB_hint.TabIndex = 69;
            this.LB_hint.Text = "点击跳转至登录界面...";
            // 
            // LB_title
            // 
            this.LB_title.AutoSize = true;
            this.LB_title.Font = new System.Drawing.Font("宋体", 16F);
            this.LB_title.ForeColor = System.Drawing.Color.Gainsboro;
            this.LB_title.Location = new System.Drawing.Point(151, 143);
            this.LB_title.Name = "LB_title";
            this.LB_title.Size = new System.Drawing.Size(164, 22);
            this.LB_title.TabIndex = 68;
            this.LB_title.Text = "恭喜注册成功！";
            // 
            // PB_logo
            // 
            this.PB_logo.Image = global::QuaraRio.Properties.Resources.PB_TipLogo;
            this.PB_logo.Location = new System.Drawing.Point(90, 139);
            this.PB_logo.Name = "PB_logo";
            this.PB_logo.Size = new System.Drawing.Size(50, 50);
            this.PB_logo.TabIndex = 67;
            this.PB_logo.TabStop = false;
            // 
            // FormTransfrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(399, 418);
            this.Controls.Add(this.LB_hint);
            this.Controls.Add(this.LB_title);
            this.Controls.Add(this.PB_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTransfrom";
            this.Text = "星火游戏跳转";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormTransfrom_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label LB_hint;
        private System.Windows.Forms.Label LB_title;
        private System.Windows.Forms.PictureBox PB_logo;
    }
}
