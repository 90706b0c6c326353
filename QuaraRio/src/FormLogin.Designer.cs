namespace QuaraRio
{
    partial class FormLogin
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
            this.Input_password = new System.Windows.Forms.TextBox();
            this.BTN_close = new System.Windows.Forms.Button();
            this.LB_tootip = new System.Windows.Forms.Label();
            this.BTN_login = new System.Windows.Forms.Button();
            this.LL_sms = new System.Windows.Forms.LinkLabel();
            this.LL_register = new System.Windows.Forms.LinkLabel();
            this.LL_forget = new System.Windows.Forms.LinkLabel();
            this.Input_accountBorder = new System.Windows.Forms.Button();
            this.Input_passwordBorder = new System.Windows.Forms.Button();
            this.panel_control = new System.Windows.Forms.Panel();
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
            // Input_password
            // 
            this.Input_password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_password.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_password.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_password.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_password.Location = new System.Drawing.Point(63, 116);
            this.Input_password.Name = "Input_password";
            this.Input_password.Size = new System.Drawing.Size(220, 19);
            this.Input_password.TabIndex = 62;
            this.Input_password.Text = " 密码";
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
            this.BTN_login.Location = new System.Drawing.Point(60, 180);
            this.BTN_login.Name = "BTN_login";
            this.BTN_login.Size = new System.Drawing.Size(280, 42);
            this.BTN_login.TabIndex = 57;
            this.BTN_login.Click += new System.EventHandler(this.BTN_login_Click);
            // 
            // LL_sms
            // 
            this.LL_sms.AutoSize = true;
            this.LL_sms.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LL_sms.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(204)))));
            this.LL_sms.Location = new System.Drawing.Point(60, 366);
            this.LL_sms.Name = "LL_sms";
            this.LL_sms.Size = new System.Drawing.Size(53, 12);
            this.LL_sms.TabIndex = 64;
            this.LL_sms.TabStop = true;
            this.LL_sms.Text = "短信登录";
            this.LL_sms.MouseEnter += new System.EventHandler(this.LL_MouseEnter);
            this.LL_sms.MouseLeave += new System.EventHandler(this.LL_MouseLeave);
            // 
            // LL_register
            // 
            this.LL_register.AutoSize = true;
            this.LL_register.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LL_register.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(204)))));
            this.LL_register.Location = new System.Drawing.Point(174, 366);
            this.LL_register.Name = "LL_register";
            this.LL_register.Size = new System.Drawing.Size(53, 12);
            this.LL_register.TabIndex = 65;
            this.LL_register.TabStop = true;
            this.LL_register.Text = "注册账号";
            this.LL_register.MouseEnter += new System.EventHandler(this.LL_MouseEnter);
            this.LL_register.MouseLeave += new System.EventHandler(this.LL_MouseLeave);
            // 
            // LL_forget
            // 
            this.LL_forget.AutoSize = true;
            this.LL_forget.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LL_forget.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(204)))));
            this.LL_forget.Location = new System.Drawing.Point(287, 366);
            this.LL_forget.Name = "LL_forget";
            this.LL_forget.Size = new System.Drawing.Size(53, 12);
            this.LL_forget.TabIndex = 66;
            this.LL_forget.TabStop = true;
            this.LL_forget.Text = "忘记密码";
            this.LL_forget.MouseEnter += new System.EventHandler(this.LL_MouseEnter);
            this.LL_forget.MouseLeave += new System.EventHandler(this.LL_MouseLeave);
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
            // Input_passwordBorder
            // 
            this.Input_passwordBorder.Enabled = false;
            this.Input_passwordBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_passwordBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_passwordBorder.Location = new System.Drawing.Point(60, 111);
            this.Input_passwordBorder.Name = "Input_passwordBorder";
            this.Input_passwordBorder.Size = new System.Drawing.Size(280, 34);
            this.Input_passwordBorder.TabIndex = 74;
            this.Input_passwordBorder.TabStop = false;
            // 
            // panel_control
            // 
            this.panel_control.Location = new System.Drawing.Point(1, 1);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(357, 43);
            this.panel_control.TabIndex = 78;
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(399, 418);
            this.Controls.Add(this.Input_account);
            this.Controls.Add(this.Input_password);
            this.Controls.Add(this.BTN_close);
            this.Controls.Add(this.LB_tootip);
            this.Controls.Add(this.BTN_login);
            this.Controls.Add(this.LL_sms);
            this.Controls.Add(this.LL_register);
            this.Controls.Add(this.LL_forget);
            this.Controls.Add(this.Input_accountBorder);
            this.Controls.Add(this.Input_passwordBorder);
            this.Controls.Add(this.panel_control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLogin";
            this.Text = "星河游戏登录";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox Input_account;
        private System.Windows.Forms.TextBox Input_password;
        private System.Windows.Forms.Button BTN_close;
        private System.Windows.Forms.Label LB_tootip;
        private System.Windows.Forms.Button BTN_login;
        private System.Windows.Forms.LinkLabel LL_sms;
        private System.Windows.Forms.LinkLabel LL_register;
        private System.Windows.Forms.LinkLabel LL_forget;
        private System.Windows.Forms.Button Input_accountBorder;
        private System.Windows.Forms.Button Input_passwordBorder;
        private System.Windows.Forms.Panel panel_control;
    }
}
