namespace QuaraRio
{
    partial class FormIdentity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIdentity));
            this.Input_name = new System.Windows.Forms.TextBox();
            this.Input_number = new System.Windows.Forms.TextBox();
            this.IL_BTN_Forget = new System.Windows.Forms.ImageList(this.components);
            this.IL_BTN_cancel = new System.Windows.Forms.ImageList(this.components);
            this.panel_control = new System.Windows.Forms.Panel();
            this.LB_tootip = new System.Windows.Forms.Label();
            this.Input_nameBorder = new System.Windows.Forms.Button();
            this.Input_numberBorder = new System.Windows.Forms.Button();
            this.PB_logo = new System.Windows.Forms.PictureBox();
            this.BTN_cancel = new System.Windows.Forms.Button();
            this.BTN_register = new System.Windows.Forms.Button();
            this.BTN_close = new System.Windows.Forms.Button();
            this.ModifyPanel = new System.Windows.Forms.Panel();
            this.SuccessPanel = new System.Windows.Forms.Panel();
            this.LB_SuccessName = new System.Windows.Forms.Label();
            this.LB_SuccessNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).BeginInit();
            this.ModifyPanel.SuspendLayout();
            this.SuccessPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Input_name
            // 
            this.Input_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_name.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_name.Location = new System.Drawing.Point(78, 48);
            this.Input_name.Margin = new System.Windows.Forms.Padding(4);
            this.Input_name.Name = "Input_name";
            this.Input_name.Size = new System.Drawing.Size(420, 19);
            this.Input_name.TabIndex = 64;
            this.Input_name.Tag = "";
            this.Input_name.Text = " 真实姓名";
            // 
            // Input_number
            // 
            this.Input_number.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.Input_number.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Input_number.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Input_number.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_number.Location = new System.Drawing.Point(78, 111);
            this.Input_number.Margin = new System.Windows.Forms.Padding(4);
            this.Input_number.Name = "Input_number";
            this.Input_number.Size = new System.Drawing.Size(420, 19);
            this.Input_number.TabIndex = 65;
            this.Input_number.Tag = "";
            this.Input_number.Text = " 身份证号码";
            this.Input_number.TextChanged += new System.EventHandler(this.Input_number_TextChanged);
            // 
            // IL_BTN_Forget
            // 
            this.IL_BTN_Forget.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_BTN_Forget.ImageStream")));
            this.IL_BTN_Forget.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.IL_BTN_Forget.Images.SetKeyName(0, "20180321171901 (9).png");
            this.IL_BTN_Forget.Images.SetKeyName(1, "20180321171901 (10).png");
            // 
            // IL_BTN_cancel
            // 
            this.IL_BTN_cancel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IL_BTN_cancel.ImageStream")));
            this.IL_BTN_cancel.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.IL_BTN_cancel.Images.SetKeyName(0, "20180321171901 (11).png");
            this.IL_BTN_cancel.Images.SetKeyName(1, "20180321171901 (12).png");
            // 
            // panel_control
            // 
            this.panel_control.Location = new System.Drawing.Point(3, 1);
            this.panel_control.Margin = new System.Windows.Forms.Padding(4);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(575, 56);
            this.panel_control.TabIndex = 68;
            this.panel_control.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseDown);
            this.panel_control.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseMove);
            // 
            // LB_tootip
            // 
            this.LB_tootip.AutoSize = true;
            this.LB_tootip.BackColor = System.Drawing.Color.Transparent;
            this.LB_tootip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LB_tootip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_tootip.ForeColor = System.Drawing.Color.White;
            this.LB_tootip.Location = new System.Drawing.Point(77, 132);
            this.LB_tootip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LB_tootip.Name = "LB_tootip";
            this.LB_tootip.Size = new System.Drawing.Size(230, 19);
            this.LB_tootip.TabIndex = 69;
            this.LB_tootip.Text = "账号密码输入有误，请确定后重新输入";
            // 
            // Input_nameBorder
            // 
            this.Input_nameBorder.Enabled = false;
            this.Input_nameBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_nameBorder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Input_nameBorder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Input_nameBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_nameBorder.Location = new System.Drawing.Point(74, 42);
            this.Input_nameBorder.Margin = new System.Windows.Forms.Padding(4);
            this.Input_nameBorder.Name = "Input_nameBorder";
            this.Input_nameBorder.Size = new System.Drawing.Size(467, 42);
            this.Input_nameBorder.TabIndex = 70;
            this.Input_nameBorder.TabStop = false;
            this.Input_nameBorder.UseVisualStyleBackColor = true;
            // 
            // Input_numberBorder
            // 
            this.Input_numberBorder.Enabled = false;
            this.Input_numberBorder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.Input_numberBorder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Input_numberBorder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Input_numberBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Input_numberBorder.Location = new System.Drawing.Point(74, 104);
            this.Input_numberBorder.Margin = new System.Windows.Forms.Padding(4);
            this.Input_numberBorder.Name = "Input_numberBorder";
            this.Input_numberBorder.Size = new System.Drawing.Size(467, 42);
            this.Input_numberBorder.TabIndex = 71;
            this.Input_numberBorder.TabStop = false;
            this.Input_numberBorder.UseVisualStyleBackColor = true;
            // 
            // PB_logo
            // 
            this.PB_logo.Image = global::QuaraRio.Properties.Resources.PB_Logo;
            this.PB_logo.Location = new System.Drawing.Point(176, 12);
            this.PB_logo.Margin = new System.Windows.Forms.Padding(4);
            this.PB_logo.Name = "PB_logo";
            this.PB_logo.Size = new System.Drawing.Size(267, 112);
            this.PB_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB_logo.TabIndex = 63;
            this.PB_logo.TabStop = false;
            // 
            // BTN_cancel
            // 
            this.BTN_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.BTN_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_cancel.FlatAppearance.BorderSize = 0;
            this.BTN_cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.BTN_cancel.Image = global::QuaraRio.Properties.Resources.BTN_Cancel;
            this.BTN_cancel.Location = new System.Drawing.Point(353, 166);
            this.BTN_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.BTN_cancel.Name = "BTN_cancel";
            this.BTN_cancel.Size = new System.Drawing.Size(188, 54);
            this.BTN_cancel.TabIndex = 67;
            this.BTN_cancel.UseVisualStyleBackColor = true;
            this.BTN_cancel.Click += new System.EventHandler(this.BTN_cancel_Click);
            this.BTN_cancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_cancel_MouseDown);
            this.BTN_cancel.MouseEnter += new System.EventHandler(this.BTN_cancel_MouseEnter);
            this.BTN_cancel.MouseLeave += new System.EventHandler(this.BTN_cancel_MouseLeave);
            this.BTN_cancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_cancel_MouseUp);
            // 
            // BTN_register
            // 
            this.BTN_register.FlatAppearance.BorderSize = 0;
            this.BTN_register.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_register.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_register.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_register.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.BTN_register.Image = global::QuaraRio.Properties.Resources.BTN_Ok;
            this.BTN_register.Location = new System.Drawing.Point(74, 166);
            this.BTN_register.Margin = new System.Windows.Forms.Padding(4);
            this.BTN_register.Name = "BTN_register";
            this.BTN_register.Size = new System.Drawing.Size(188, 54);
            this.BTN_register.TabIndex = 66;
            this.BTN_register.UseVisualStyleBackColor = true;
            this.BTN_register.Click += new System.EventHandler(this.BTN_register_Click);
            this.BTN_register.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTN_register_MouseDown);
            this.BTN_register.MouseEnter += new System.EventHandler(this.BTN_register_MouseEnter);
            this.BTN_register.MouseLeave += new System.EventHandler(this.BTN_register_MouseLeave);
            this.BTN_register.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BTN_register_MouseUp);
            // 
            // BTN_close
            // 
            this.BTN_close.FlatAppearance.BorderSize = 0;
            this.BTN_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_close.Image = global::QuaraRio.Properties.Resources.BTN_Close;
            this.BTN_close.Location = new System.Drawing.Point(581, 12);
            this.BTN_close.Margin = new System.Windows.Forms.Padding(4);
            this.BTN_close.Name = "BTN_close";
            this.BTN_close.Size = new System.Drawing.Size(20, 19);
            this.BTN_close.TabIndex = 62;
            this.BTN_close.UseVisualStyleBackColor = true;
            this.BTN_close.Click += new System.EventHandler(this.BTN_close_Click);
            // 
            // ModifyPanel
            // 
            this.ModifyPanel.Controls.Add(this.BTN_cancel);
            this.ModifyPanel.Controls.Add(this.BTN_register);
            this.ModifyPanel.Controls.Add(this.Input_number);
            this.ModifyPanel.Controls.Add(this.Input_name);
            this.ModifyPanel.Controls.Add(this.Input_nameBorder);
            this.ModifyPanel.Controls.Add(this.Input_numberBorder);
            this.ModifyPanel.Location = new System.Drawing.Point(3, 126);
            this.ModifyPanel.Name = "ModifyPanel";
            this.ModifyPanel.Size = new System.Drawing.Size(622, 248);
            this.ModifyPanel.TabIndex = 72;
            // 
            // SuccessPanel
            // 
            this.SuccessPanel.Controls.Add(this.LB_SuccessNumber);
            this.SuccessPanel.Controls.Add(this.LB_SuccessName);
            this.SuccessPanel.Location = new System.Drawing.Point(3, 126);
            this.SuccessPanel.Name = "SuccessPanel";
            this.SuccessPanel.Size = new System.Drawing.Size(622, 248);
            this.SuccessPanel.TabIndex = 73;
            this.SuccessPanel.Visible = false;
            // 
            // LB_SuccessName
            // 
            this.LB_SuccessName.AutoSize = true;
            this.LB_SuccessName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_SuccessName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.LB_SuccessName.Location = new System.Drawing.Point(78, 48);
            this.LB_SuccessName.Name = "LB_SuccessName";
            this.LB_SuccessName.Size = new System.Drawing.Size(0, 20);
            this.LB_SuccessName.TabIndex = 0;
            // 
            // LB_SuccessNumber
            // 
            this.LB_SuccessNumber.AutoSize = true;
            this.LB_SuccessNumber.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_SuccessNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.LB_SuccessNumber.Location = new System.Drawing.Point(78, 111);
            this.LB_SuccessNumber.Name = "LB_SuccessNumber";
            this.LB_SuccessNumber.Size = new System.Drawing.Size(0, 20);
            this.LB_SuccessNumber.TabIndex = 1;
            // 
            // FormIdentity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(627, 375);
            this.Controls.Add(this.LB_tootip);
            this.Controls.Add(this.PB_logo);
            this.Controls.Add(this.panel_control);
            this.Controls.Add(this.BTN_close);
            this.Controls.Add(this.ModifyPanel);
            this.Controls.Add(this.SuccessPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormIdentity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "星火游戏实名认证";
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).EndInit();
            this.ModifyPanel.ResumeLayout(false);
            this.ModifyPanel.PerformLayout();
            this.SuccessPanel.ResumeLayout(false);
            this.SuccessPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button BTN_close;
        private System.Windows.Forms.PictureBox PB_logo;
        private System.Windows.Forms.TextBox Input_name;
        private System.Windows.Forms.TextBox Input_number;
        private System.Windows.Forms.Button BTN_register;
        private System.Windows.Forms.Button BTN_cancel;
        public System.Windows.Forms.ImageList IL_BTN_Forget;
        public System.Windows.Forms.ImageList IL_BTN_cancel;
        private System.Windows.Forms.Panel panel_control;
        private System.Windows.Forms.Label LB_tootip;
        private System.Windows.Forms.Button Input_nameBorder;
        private System.Windows.Forms.Button Input_numberBorder;
        private System.Windows.Forms.Panel ModifyPanel;
        private System.Windows.Forms.Panel SuccessPanel;
        private System.Windows.Forms.Label LB_SuccessNumber;
        private System.Windows.Forms.Label LB_SuccessName;
    }
}
