namespace QuaraRio
{
    partial class FormSMSLogin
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
            this.Input_account = new System.Windows.Forms.TextBox();
            this.Input_imagecheck = new System.Windows.Forms.TextBox();
            this.PB_imagecheck = new System.Windows.Forms.PictureBox();
            this.Input_smscheck = new System.Windows.Forms.TextBox();
            this.BTN_getcheck = new System.Windows.Forms.Button();
            this.BTN_close = new System.Windows.Forms.Button();
            this.LB_tootip = new System.Windows.Forms.Label();
            this.BTN_login = new System.Windows.Forms.Button();
            this.LL_accounts = new System.Windows.Forms.LinkLabel();
            this.Input_accountBorder = new System.Windows.Forms.Button();
            this.Input_imagecheckBorder = new System.Windows.Forms.Button();
            this.Input_smscheckBorder = new System.Windows.Forms.Button();
            this.panel_control = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PB_imagecheck)).BeginInit();
            this.SuspendLayout();
            // 
            // Input_account
            // 
            this.Input_account.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_account.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_account.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_account.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_account.Location = new System.Drawing.Point(63, 68);
            this.Input_account.Name = "Input_account";
            this.Input_account.Size = new System.Drawing.Size(220, 19);
            this.Input_account.TabIndex = 61;
            this.Input_account.Text = " 手机号";
            // 
            // Input_imagecheck
            // 
            this.Input_imagecheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_imagecheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_imagecheck.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_imagecheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_imagecheck.Location = new System.Drawing.Point(63, 116);
            this.Input_imagecheck.Name = "Input_imagecheck";
            this.Input_imagecheck.Size = new System.Drawing.Size(133, 19);
            this.Input_imagecheck.TabIndex = 64;
            this.Input_imagecheck.Text = " 图形验证码";
            // 
            // PB_imagecheck
            // 
            this.PB_imagecheck.Location = new System.Drawing.Point(220, 111);
            this.PB_imagecheck.Name = "PB_imagecheck";
            this.PB_imagecheck.Size = new System.Drawing.Size(120, 34);
            this.PB_imagecheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB_imagecheck.TabIndex = 63;
            this.PB_imagecheck.TabStop = false;
            this.PB_imagecheck.Click += new System.EventHandler(this.PB_imagecheck_Click);
            // 
            // Input_smscheck
            // 
            this.Input_smscheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_smscheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_smscheck.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_smscheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_smscheck.Location = new System.Drawing.Point(63, 164);
            this.Input_smscheck.Name = "Input_smscheck";
            this.Input_smscheck.Size = new System.Drawing.Size(130, 19);
            this.Input_smscheck.TabIndex = 65;
            this.Input_smscheck.Text = " 短信验证码";
            // 
            // BTN_getcheck
            // 
            this.BTN_getcheck.FlatAppearance.BorderSize = 0;
            this.BTN_getcheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_getcheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_getcheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_getcheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(204)))));
            this.BTN_getcheck.Image = global::QuaraRio.Properties.Resources.BTN_Getcheck;
            this.BTN_getcheck.Location = new System.Drawing.Point(220, 159);
            this.BTN_getcheck.Name = "BTN_getcheck";
            this.BTN_getcheck.Size = new System.Drawing.Size(120, 34);
            this.BTN_getcheck.TabIndex = 62;
            this.BTN_getcheck.Text = "获取验证码";
            this.BTN_getcheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BTN_getcheck_MouseClick);
            // 
            // BTN_close
            // 
            this.BTN_close.FlatAppearance.BorderSize = 0;
            this.BTN_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.BTN_close.Image = global::QuaraRio.Properties.Resources.BTN_Close;
            this.BTN_close.Location = new System.Drawing.Point(364, 10);
            this.BTN_close.Name = "BTN_close";
            this.BTN_close.Size = new System.Drawing.Size(15, 15);
            this.BTN_close.TabIndex = 60;
            this.BTN_close.Click += new System.EventHandler(this.BTN_close_Click);
            // 
            // LB_tootip
            // 
            this.LB_tootip.AutoSize = true;
            this.LB_tootip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_tootip.ForeColor = System.Drawing.Color.White;
            this.LB_tootip.Location = new System.Drawing.Point(58, 42);
            this.LB_tootip.Name = "LB_tootip";
            this.LB_tootip.Size = new System.Drawing.Size(0, 17);
            this.LB_tootip.TabIndex = 59;
            // 
            // BTN_login
            // 
            this.BTN_login.FlatAppearance.BorderSize = 0;
            this.BTN_login.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_login.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_login.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.BTN_login.Image = global::QuaraRio.Properties.Resources.BTN_Login;
            this.BTN_login.Location = new System.Drawing.Point(60, 228);
            this.BTN_login.Name = "BTN_login";
            this.BTN_login.Size = new System.Drawing.Size(280, 42);
            this.BTN_login.TabIndex = 57;
            this.BTN_login.Click += new System.EventHandler(this.BTN_login_Click);
            // 
            // LL_accounts
            // 
            this.LL_accounts.AutoSize = true;
            this.LL_accounts.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LL_accounts.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(204)))));
            this.LL_accounts.Location = new System.Drawing.Point(287, 366);
            this.LL_accounts.Name = "LL_accounts";
            this.LL_accounts.Size = new System.Drawing.Size(53, 12);
            this.LL_accounts.TabIndex = 58;
            this.LL_accounts.TabStop = true;
            this.LL_accounts.Text = "账号登录";
            this.LL_accounts.MouseEnter += new System.EventHandler(this.LL_MouseEnter);
            this.LL_accounts.MouseLeave += new System.EventHandler(this.LL_MouseLeave);
            // 
            // Input_accountBorder
            // 
            this.Input_accountBorder.Enabled = false;
            this.Input_accountBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_accountBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_accountBorder.Location = new System.Drawing.Point(60, 63);
            this.Input_accountBorder.Name = "Input_accountBorder";
            this.Input_accountBorder.Size = new System.Drawing.Size(280, 34);
            this.Input_accountBorder.TabIndex = 73;
            this.Input_accountBorder.TabStop = false;
            // 
            // Input_imagecheckBorder
            // 
            this.Input_imagecheckBorder.Enabled = false;
            this.Input_imagecheckBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_imagecheckBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_imagecheckBorder.Location = new System.Drawing.Point(60, 111);
            this.Input_imagecheckBorder.Name = "Input_imagecheckBorder";
            this.Input_imagecheckBorder.Size = new System.Drawing.Size(154, 34);
            this.Input_imagecheckBorder.TabIndex = 74;
            this.Input_imagecheckBorder.TabStop = false;
            // 
            // Input_smscheckBorder
            // 
            this.Input_smscheckBorder.Enabled = false;
            this.Input_smscheckBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_smscheckBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_smscheckBorder.Location = new System.Drawing.Point(60, 159);
            this.Input_smscheckBorder.Name = "Input_smscheckBorder";
            this.Input_smscheckBorder.Size = new System.Drawing.Size(154, 34);
            this.Input_smscheckBorder.TabIndex = 75;
            this.Input_smscheckBorder.TabStop = false;
            // 
            // panel_control
            // 
            this.panel_control.Location = new System.Drawing.Point(1, 1);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(357, 43);
            this.panel_control.TabIndex = 78;
            // 
            // FormSMSLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(399, 418);
            this.Controls.Add(this.Input_account);
            this.Controls.Add(this.Input_imagecheck);
            this.Controls.Add(this.PB_imagecheck);
            this.Controls.Add(this.Input_smscheck);
            this.Controls.Add(this.BTN_getcheck);
            this.Controls.Add(this.BTN_close);
            this.Controls.Add(this.LB_tootip);
            this.Controls.Add(this.BTN_login);
            this.Controls.Add(this.LL_accounts);
            this.Controls.Add(this.Input_accountBorder);
            this.Controls.Add(this.Input_imagecheckBorder);
            this.Controls.Add(this.Input_smscheckBorder);
            this.Controls.Add(this.panel_control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSMSLogin";
            this.Text = "星河游戏短信登录";
            ((System.ComponentModel.ISupportInitialize)(this.PB_imagecheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox Input_account;
        private System.Windows.Forms.TextBox Input_imagecheck;
        private System.Windows.Forms.PictureBox PB_imagecheck;
        private System.Windows.Forms.TextBox Input_smscheck;
        private System.Windows.Forms.Button BTN_getcheck;
        private System.Windows.Forms.Button BTN_close;
        private System.Windows.Forms.Label LB_tootip;
        private System.Windows.Forms.Button BTN_login;
        private System.Windows.Forms.LinkLabel LL_accounts;
        private System.Windows.Forms.Button Input_accountBorder;
        private System.Windows.Forms.Button Input_imagecheckBorder;
        private System.Windows.Forms.Button Input_smscheckBorder;
        private System.Windows.Forms.Panel panel_control;
    }
}
