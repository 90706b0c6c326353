/*
 * Drives the pay and identity windows through BrideDex's static entry points, and checks what they
 * show and what the game's handlers receive. Each test opens a window, fetches it through the
 * shared Kit fixture, fires button handlers by name and reads the tip text. All test classes in
 * the kit collection share one Kit, so recorded pay replies are read from their last entry.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaraRio.Tests
{
    [Collection("kit")]
    public class PayIdentityTests
    {
        private readonly Kit _kit;

        public PayIdentityTests(Kit kit)
        {
            _kit = kit;
        }

        [Fact]
        public void Pay_shows_the_order_and_the_billing_answer_reaches_the_handler()
        {
            BrideDex.BrideDex.pwzPay("{\"outTradeNo\":\"A1\",\"subject\":\"60 gems\",\"body\":\"gems\",\"buyerId\":7,\"prices\":[6,30]}");
            Form pay = Kit.Held("_formPay");
            Assert.True(pay.Visible);
            // Each price in the order JSON becomes one radio button, in the same order, labelled
            // with a ￥ prefix.
            Assert.Equal("商品  60 gems", Kit.Find<Label>(pay, "LB_subject").Text);
            RadioButton[] prices = Kit.Find<FlowLayoutPanel>(pay, "panel_prices").Controls.OfType<RadioButton>().ToArray();
            Assert.Equal(new[] { "￥6", "￥30" }, prices.Select(p => p.Text));

            // Under the service's default unpaid answer, the click sends code 1 to the handler and
            // shows the unpaid tip.
            Kit.Click(pay, "BTN_pay_Click");
            Assert.Contains("\"code\":1", _kit.Pays.Last());
            Assert.Equal("未支付", Kit.Tip(pay));

            // Paid is on only for this one click and is reset at once, so later tests sharing the
            // Kit still get unpaid answers.
            _kit.Service.Paid = true;
            prices[1].Checked = true;
            Kit.Click(pay, "BTN_pay_Click");
            _kit.Service.Paid = false;
            Assert.Contains("\"code\":0", _kit.Pays.Last());
            Assert.Equal("支付成功", Kit.Tip(pay));

            BrideDex.BrideDex.pwzTopWindowPay("");
            BrideDex.BrideDex.pwzCloseWindowPay("");
            Assert.False(pay.Visible);
        }

        [Fact]
        public void Identity_checks_name_and_number_and_masks_them()
        {
            BrideDex.BrideDex.pwzIdentity("12345");
            Form form = Kit.Held("_formId");
            Assert.True(form.Visible);

            Kit.Click(form, "BTN_register_Click");
            Assert.Equal("请输入正确的证件号码", Kit.Tip(form));

            Kit.Type(form, "Input_name", "张小明");
            // These two numbers differ only in the last character. The one ending in 1 is refused
            // and the modify panel opens; the one ending in X passes.
            Kit.Type(form, "Input_number", "110105194912310021");
            Kit.Click(form, "BTN_register_Click");
            Assert.Equal("身份证号码有误，请确认后重新输入", Kit.Tip(form));
            Assert.True(Kit.Find<Panel>(form, "ModifyPanel").Visible);

            Kit.Type(form, "Input_number", "11010519491231002X");
            Kit.Click(form, "BTN_register_Click");
            Assert.True(Kit.Find<Panel>(form, "SuccessPanel").Visible);
            // Masking keeps the name's first and last characters. It keeps the number's first six
            // and last four characters, with eight stars between.
            Assert.Equal("真实姓名  张*明", Kit.Find<Label>(form, "LB_SuccessName").Text);
            Assert.Equal("身份证号  110105********002X", Kit.Find<Label>(form, "LB_SuccessNumber").Text);
        }

        [Fact]
        public void Identity_close_calls_act_on_the_shown_window()
        {
            BrideDex.BrideDex.pwzIdentity("12345");
            Form form = Kit.Held("_formId");
            int changes = 0;
            // Counting visibility changes shows that the top-window call leaves the shown window
            // alone, because the close makes the only change.
            form.VisibleChanged += delegate { changes++; };
            BrideDex.BrideDex.pwzTopWindowIdentity("");
            BrideDex.BrideDex.pwzCloseWindowIdentity("");
            Assert.False(form.Visible);
            Assert.Equal(1, changes);

            BrideDex.BrideDex.pwzIdentity("12345");
            Kit.Click(form, "BTN_cancel_Click");
            Assert.False(form.Visible);
        }
    }
}
