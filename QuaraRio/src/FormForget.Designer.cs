namespace QuaraRio
{
    partial class FormForget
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormForget));
            this.Input_password2 = new System.Windows.Forms.TextBox();
            this.Input_password = new System.Windows.Forms.TextBox();
            this.Input_smscheck = new System.Windows.Forms.TextBox();
            this.Input_imagecheck = new System.Windows.Forms.TextBox();
            this.Input_account = new System.Windows.Forms.TextBox();
            this.LB_tootip = new System.Windows.Forms.Label();
            this.LL_backlogin = new System.Windows.Forms.LinkLabel();
            this.IL_BTN_Forget = new System.Windows.Forms.ImageList(this.components);
            this.Input_accountBorder = new System.Windows.Forms.Button();
            this.Input_imagecheckBorder = new System.Windows.Forms.Button();
            this.Input_smscheckBorder = new System.Windows.Forms.Button();
            this.Input_passwordBorder = new System.Windows.Forms.Button();
            this.Input_password2Border = new System.Windows.Forms.Button();
            this.PB_imagecheck = new System.Windows.Forms.PictureBox();
            this.BTN_getcheck = new System.Windows.Forms.Button();
            this.BTN_close = new System.Windows.Forms.Button();
            this.BTN_forget = new System.Windows.Forms.Button();
            this.panel_control = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PB_imagecheck)).BeginInit();
            this.SuspendLayout();
            // 
            // Input_password2
            // 
            this.Input_password2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_password2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_password2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_password2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_password2.Location = new System.Drawing.Point(62, 260);
            this.Input_password2.Name = "Input_password2";
            this.Input_password2.Size = new System.Drawing.Size(220, 19);
            this.Input_password2.TabIndex = 67;
            this.Input_password2.Tag = "";
            this.Input_password2.Text = " 确认密码";
            // 
            // Input_password
            // 
            this.Input_password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_password.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_password.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_password.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_password.Location = new System.Drawing.Point(62, 212);
            this.Input_password.Name = "Input_password";
            this.Input_password.Size = new System.Drawing.Size(220, 19);
            this.Input_password.TabIndex = 66;
            this.Input_password.Tag = "";
            this.Input_password.Text = " 设置新密码";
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
            this.Input_smscheck.Tag = "";
            this.Input_smscheck.Text = " 短信验证码";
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
            this.Input_imagecheck.Tag = "";
            this.Input_imagecheck.Text = " 图形验证码";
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
            this.Input_account.Tag = "";
            this.Input_account.Text = " 手机号";
            // 
            // LB_tootip
            // 
            this.LB_tootip.AutoSize = true;
            this.LB_tootip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_tootip.ForeColor = System.Drawing.Color.White;
            this.LB_tootip.Location = new System.Drawing.Point(58, 42);
            this.LB_tootip.Name = "LB_tootip";
            this.LB_tootip.Size = new System.Drawing.Size(128, 17);
            this.LB_tootip.TabIndex = 59;
            this.LB_tootip.Text = "密码不得少于六个字符";
            // 
            // LL_backlogin
            // 
            this.LL_backlogin.AutoSize = true;
            this.LL_backlogin.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LL_backlogin.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(204)))));
            this.LL_backlogin.Location = new System.Drawing.Point(287, 366);
            this.LL_backlogin.Name = "LL_backlogin";
            this.LL_backlogin.Size = new System.Drawing.Size(53, 12);
            this.LL_backlogin.TabIndex = 58;
            this.LL_backlogin.TabStop = true;
            this.LL_backlogin.Text = "返回登录";
            this.LL_backlogin.MouseEnter += new System.EventHandler(this.LL_backlogin_MouseEnter);
            this.LL_backlogin.MouseLeave += new System.EventHandler(this.LL_backlogin_MouseLeave);
            // 
            // IL_BTN_Forget
            // 
            this.IL_BTN_Forget.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_BTN_Forget.ImageStream")));
            this.IL_BTN_Forget.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.IL_BTN_Forget.Images.SetKeyName(0, "20180321171901 (5).png");
            this.IL_BTN_Forget.Images.SetKeyName(1, "20180321171901 (6).png");
            // 
            // Input_accountBorder
            // 
            this.Input_accountBorder.Enabled = false;
            this.Input_accountBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_accountBorder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Input_accountBorder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Input_accountBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_accountBorder.Location = new System.Drawing.Point(60, 63);
            this.Input_accountBorder.Name = "Input_accountBorder";
            this.Input_accountBorder.Size = new System.Drawing.Size(280, 34);
            this.Input_accountBorder.TabIndex = 73;
            this.Input_accountBorder.TabStop = false;
            this.Input_accountBorder.UseVisualStyleBackColor = true;
            // 
            // Input_imagecheckBorder
            // 
            this.Input_imagecheckBorder.Enabled = false;
            this.Input_imagecheckBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_imagecheckBorder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Input_imagecheckBorder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Input_imagecheckBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_imagecheckBorder.Location = new System.Drawing.Point(60, 111);
            this.Input_imagecheckBorder.Name = "Input_imagecheckBorder";
            this.Input_imagecheckBorder.Size = new System.Drawing.Size(154, 34);
            this.Input_imagecheckBorder.TabIndex = 74;
            this.Input_imagecheckBorder.TabStop = false;
            this.Input_imagecheckBorder.UseVisualStyleBackColor = true;
            // 
            // Input_smscheckBorder
            // 
            this.Input_smscheckBorder.Enabled = false;
            this.Input_smscheckBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_smscheckBorder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Input_smscheckBorder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Input_smscheckBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_smscheckBorder.Location = new System.Drawing.Point(60, 159);
            this.Input_smscheckBorder.Name = "Input_smscheckBorder";
            this.Input_smscheckBorder.Size = new System.Drawing.Size(154, 34);
            this.Input_smscheckBorder.TabIndex = 75;
            this.Input_smscheckBorder.TabStop = false;
            this.Input_smscheckBorder.UseVisualStyleBackColor = true;
            // 
            // Input_passwordBorder
            // 
            this.Input_passwordBorder.Enabled = false;
            this.Input_passwordBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_passwordBorder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Input_passwordBorder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Input_passwordBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_passwordBorder.Location = new System.Drawing.Point(60, 207);
            this.Input_passwordBorder.Name = "Input_passwordBorder";
            this.Input_passwordBorder.Size = new System.Drawing.Size(280, 34);
            this.Input_passwordBorder.TabIndex = 76;
            this.Input_passwordBorder.TabStop = false;
            this.Input_passwordBorder.UseVisualStyleBackColor = true;
            // 
            // Input_password2Border
            // 
            this.Input_password2Border.Enabled = false;
            this.Input_password2Border.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_password2Border.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Input_password2Border.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Input_password2Border.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_password2Border.Location = new System.Drawing.Point(60, 255);
            this.Input_password2Border.Name = "Input_password2Border";
            this.Input_password2Border.Size = new System.Drawing.Size(280, 34);
            this.Input_password2Border.TabIndex = 77;
            this.Input_password2Border.TabStop = false;
            this.Input_password2Border.UseVisualStyleBackColor = true;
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
            // BTN_getcheck
            // 
            this.BTN_getcheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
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
            this.BTN_getcheck.UseVisualStyleBackColor = true;
            this.BTN_getcheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BTN_getcheck_MouseClick);
            // 
            // BTN_close
            // 
            this.BTN_close.FlatAppearance.BorderSize = 0;
            this.BTN_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_close.Image = global::QuaraRio.Properties.Resources.BTN_Close;
            this.BTN_close.Location = new System.Drawing.Point(364, 10);
            this.BTN_close.Name = "BTN_close";
            this.BTN_close.Size = new System.Drawing.Size(15, 15);
            this.BTN_close.TabIndex = 60;
            this.BTN_close.UseVisualStyleBackColor = true;
            this.BTN_close.Click += new System.EventHandler(this.BTN_close_Click);
            // 
            // BTN_forget
            // 
            this.BTN_forget.FlatAppearance.BorderSize = 0;
            this.BTN_forget.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_forget.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_forget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_forget.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.BTN_forget.Image = global::QuaraRio.Properties.Resources.BTN_Tijiao;
            this.BTN_forget.Location = new System.Drawing.Point(60, 303);
            this.BTN_forget.Name = "BTN_forget";
            this.BTN_forget.Size = new System.Drawing.Size(280, 42);
            this.BTN_forget.TabIndex = 57;
            this.BTN_forget.UseVisualStyleBackColor = true;
            this.BTN_forget.Click += new System.EventHandler(this.BTN_forget_Click);
            this.BTN_forget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_forget_MouseDown);
            this.BTN_forget.MouseEnter += new System.EventHandler(this.BTN_forget_MouseEnter);
            this.BTN_forget.MouseLeave += new System.EventHandler(this.BTN_forget_MouseLeave);
            this.BTN_forget.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_forget_MouseUp);
            // 
            // panel_control
            // 
            this.panel_control.Location = new System.Drawing.Point(1, 1);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(357, 43);
            this.panel_control.TabIndex = 78;
            this.panel_control.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseDown);
            this.panel_control.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseMove);
            // 
            // FormForget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(399, 418);
            this.Controls.Add(this.Input_password2);
            this.Controls.Add(this.Input_password);
            this.Controls.Add(this.Input_smscheck);
            this.Controls.Add(this.Input_imagecheck);
            this.Controls.Add(this.PB_imagecheck);
            this.Controls.Add(this.BTN_getcheck);
            this.Controls.Add(this.Input_account);
            this.Controls.Add(this.BTN_close);
            this.Controls.Add(this.LB_tootip);
            this.Controls.Add(this.LL_backlogin);
            this.Controls.Add(this.BTN_forget);
            this.Controls.Add(this.Input_accountBorder);
            this.Controls.Add(this.Input_imagecheckBorder);
            this.Controls.Add(this.Input_smscheckBorder);
            this.Controls.Add(this.Input_passwordBorder);
            this.Controls.Add(this.Input_password2Border);
            this.Controls.Add(this.panel_control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormForget";
            this.Text = "星河游戏找回密码";
            ((System.ComponentModel.ISupportInitialize)(this.PB_imagecheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox Input_password2;
        private System.Windows.Forms.TextBox Input_password;
        private System.Windows.Forms.TextBox Input_smscheck;
        private System.Windows.Forms.TextBox Input_imagecheck;
        private System.Windows.Forms.PictureBox PB_imagecheck;
        private System.Windows.Forms.TextBox Input_account;
        private System.Windows.Forms.Button BTN_close;
        private System.Windows.Forms.Label LB_tootip;
        private System.Windows.Forms.LinkLabel LL_backlogin;
        private System.Windows.Forms.Button BTN_forget;
        private System.Windows.Forms.Button BTN_getcheck;
        public System.Windows.Forms.ImageList IL_BTN_Forget;
        private System.Windows.Forms.Button Input_accountBorder;
        private System.Windows.Forms.Button Input_imagecheckBorder;
        private System.Windows.Forms.Button Input_smscheckBorder;
        private System.Windows.Forms.Button Input_passwordBorder;
        private System.Windows.Forms.Button Input_password2Border;
        private System.Windows.Forms.Panel panel_control;
    }
}
