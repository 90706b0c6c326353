using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuaraRio
{
    public partial class FormPay : Form
    {
        private string _outTradeNo = "";
        private string _subject = "";
        private string _body = "";
        private long _buyerId = 0;

        public FormPay()
        {
            InitializeComponent();
            ViewHelper.AttachDrag(panel_control, 0);
            LB_tootip.Text = "";
        }

        /// <summary>
        /// One choice for each price, the first one chosen. BrideDex calls this by reflection with
        /// a float[], so the parameter type must stay exactly that.
        /// </summary>
        public void InitFormPrices(float[] prices)
        {
            panel_prices.Controls.Clear();
            foreach (float price in prices ?? new float[0])
            {
                RadioButton choice = new RadioButton();
                choice.AutoSize = true;
                choice.ForeColor = Define.g_TextBoxForceColor;
                choice.Tag = price;
                choice.Text = string.Format("￥{0}", price);
                choice.Checked = panel_prices.Controls.Count == 0;
                panel_prices.Controls.Add(choice);
            }
        }

        /// <summary>
        /// Shows the order. BrideDex calls this by reflection, so buyerId must stay a long. Only
        /// the trade number, subject, body and buyer are sent with the payment.
        /// </summary>
        public void SetPayOrdInfo(string notifyUrl, string returnUrl, string outTradeNo, string subject, string body, string sellerId, long buyerId, string itbPay, string extraCommonParam)
        {
            _outTradeNo = outTradeNo;
            _subject = subject;
            _body = body;
            _buyerId = buyerId;
            LB_subject.Text = "商品  " + subject;
            LB_body.Text = "描述  " + body;
            LB_tradeNo.Text = "订单号  " + outTradeNo;
            LB_tootip.Text = "";
        }

        /// <summary>
        /// Posts the order with the chosen price. The reply goes to the pay handler where one is
        /// registered, and its message onto the window.
        /// </summary>
        private void BTN_pay_Click(object sender, EventArgs e)
        {
            foreach (RadioButton choice in panel_prices.Controls)
            {
                if (!choice.Checked)
                {
                    continue;
                }
                string result = WebClientHelper.PostAsync_Pay(_outTradeNo, _subject, _body, _buyerId, (float)choice.Tag, Define.g_cpId, Define.g_secretKeyPay);
                if (string.IsNullOrEmpty(result))
                {
                    return;
                }
                if (CallBackHandler.onPayHander != null)
                {
                    CallBackHandler.onPayHander(result);
                }
                FormForget.JPGetCheck getResult = ViewHelper.Reply(result);
                if (getResult != null)
                {
                    LB_tootip.Text = getResult.msg;
                }
                return;
            }
        }

        /// <summary>
        /// Closing is cancelled so this instance can be shown again, as in FormIdentity.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void BTN_close_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
