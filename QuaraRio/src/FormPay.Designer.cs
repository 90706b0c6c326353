namespace QuaraRio
{
    partial class FormPay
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
            this.LB_tootip = new System.Windows.Forms.Label();
            this.PB_logo = new System.Windows.Forms.PictureBox();
            this.panel_control = new System.Windows.Forms.Panel();
            this.BTN_close = new System.Windows.Forms.Button();
            this.LB_subject = new System.Windows.Forms.Label();
            this.LB_body = new System.Windows.Forms.Label();
            this.LB_tradeNo = new System.Windows.Forms.Label();
            this.panel_prices = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_pay = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_tootip
            // 
            this.LB_tootip.AutoSize = true;
            this.LB_tootip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_tootip.ForeColor = System.Drawing.Color.White;
            this.LB_tootip.Location = new System.Drawing.Point(77, 312);
            this.LB_tootip.Name = "LB_tootip";
            this.LB_tootip.Size = new System.Drawing.Size(0, 17);
            this.LB_tootip.TabIndex = 59;
            // 
            // PB_logo
            // 
            this.PB_logo.Image = global::QuaraRio.Properties.Resources.PB_Logo;
            this.PB_logo.Location = new System.Drawing.Point(176, 12);
            this.PB_logo.Name = "PB_logo";
            this.PB_logo.Size = new System.Drawing.Size(267, 112);
            this.PB_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB_logo.TabIndex = 63;
            this.PB_logo.TabStop = false;
            // 
            // panel_control
            // 
            this.panel_control.Location = new System.Drawing.Point(1, 1);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(575, 56);
            this.panel_control.TabIndex = 78;
            // 
            // BTN_close
            // 
            this.BTN_close.FlatAppearance.BorderSize = 0;
            this.BTN_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.BTN_close.Image = global::QuaraRio.Properties.Resources.BTN_Close;
            this.BTN_close.Location = new System.Drawing.Point(581, 12);
            this.BTN_close.Name = "BTN_close";
            this.BTN_close.Size = new System.Drawing.Size(20, 19);
            this.BTN_close.TabIndex = 62;
            this.BTN_close.Click += new System.EventHandler(this.BTN_close_Click);
            // 
            // LB_subject
            // 
            this.LB_subject.AutoSize = true;
            this.LB_subject.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_subject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.LB_subject.Location = new System.Drawing.Point(78, 130);
            this.LB_subject.Name = "LB_subject";
            this.LB_subject.Size = new System.Drawing.Size(0, 20);
            this.LB_subject.TabIndex = 0;
            // 
            // LB_body
            // 
            this.LB_body.AutoSize = true;
            this.LB_body.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_body.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.LB_body.Location = new System.Drawing.Point(78, 158);
            this.LB_body.Name = "LB_body";
            this.LB_body.Size = new System.Drawing.Size(0, 20);
            this.LB_body.TabIndex = 1;
            // 
            // LB_tradeNo
            // 
            this.LB_tradeNo.AutoSize = true;
            this.LB_tradeNo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LB_tradeNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(152)))), ((int)(((byte)(158)))));
            this.LB_tradeNo.Location = new System.Drawing.Point(78, 186);
            this.LB_tradeNo.Name = "LB_tradeNo";
            this.LB_tradeNo.Size = new System.Drawing.Size(0, 20);
            this.LB_tradeNo.TabIndex = 2;
            // 
            // panel_prices
            // 
            this.panel_prices.Location = new System.Drawing.Point(78, 216);
            this.panel_prices.Name = "panel_prices";
            this.panel_prices.Size = new System.Drawing.Size(467, 30);
            this.panel_prices.TabIndex = 3;
            // 
            // BTN_pay
            // 
            this.BTN_pay.FlatAppearance.BorderSize = 0;
            this.BTN_pay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_pay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_pay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_pay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.BTN_pay.Image = global::QuaraRio.Properties.Resources.BTN_Ok;
            this.BTN_pay.Location = new System.Drawing.Point(74, 250);
            this.BTN_pay.Name = "BTN_pay";
            this.BTN_pay.Size = new System.Drawing.Size(188, 54);
            this.BTN_pay.TabIndex = 66;
            this.BTN_pay.Click += new System.EventHandler(this.BTN_pay_Click);
            // 
            // FormPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(627, 375);
            this.Controls.Add(this.LB_tootip);
            this.Controls.Add(this.PB_logo);
            this.Controls.Add(this.panel_control);
            this.Controls.Add(this.BTN_close);
            this.Controls.Add(this.LB_subject);
            this.Controls.Add(this.LB_body);
            this.Controls.Add(this.LB_tradeNo);
            this.Controls.Add(this.panel_prices);
            this.Controls.Add(this.BTN_pay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "星火游戏支付";
            ((System.ComponentModel.ISupportInitialize)(this.PB_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LB_tootip;
        private System.Windows.Forms.PictureBox PB_logo;
        private System.Windows.Forms.Panel panel_control;
        private System.Windows.Forms.Button BTN_close;
        private System.Windows.Forms.Label LB_subject;
        private System.Windows.Forms.Label LB_body;
        private System.Windows.Forms.Label LB_tradeNo;
        private System.Windows.Forms.FlowLayoutPanel panel_prices;
        private System.Windows.Forms.Button BTN_pay;
    }
}
