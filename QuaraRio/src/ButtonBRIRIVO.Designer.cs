namespace QuaraRio
{
    partial class ButtonBRIRIVO
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.BTN_login = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_login
            // 
            this.BTN_login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BTN_login.FlatAppearance.BorderSize = 0;
            this.BTN_login.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_login.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_login.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.BTN_login.Image = global::QuaraRio.Properties.Resources.BTN_Login;
            this.BTN_login.Location = new System.Drawing.Point(0, 0);
            this.BTN_login.Name = "BTN_login";
            this.BTN_login.Size = new System.Drawing.Size(280, 42);
            this.BTN_login.TabIndex = 5;
            this.BTN_login.UseVisualStyleBackColor = false;
            // 
            // ButtonBRIRIVO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.BTN_login);
            this.Name = "ButtonBRIRIVO";
            this.Size = new System.Drawing.Size(280, 42);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BTN_login;

        [System.ComponentModel.Description("控件的默认图片")]
        public System.Drawing.Image ImageNormal
        {
            get
            {
                return this.imageNormal;
            }
            set
            {
                this.imageNormal = value;
            }
        }
        //声明控件的属性
        private System.Drawing.Image imageNormal;
    }
}
