/*
 * Payment request that pwzPay deserializes from JSON. Its fields are forwarded, in order, as pay's
 * arguments.
 */
namespace BrideDex
{
    public class JPPayArg
    {
        public string notifyUrl;
        public string returnUrl;
        public string outTradeNo;
        public string subject;
        public string body;
        public string sellerId;
        public long buyerId;
        public string itbPay;
        public string extraCommonParam;

        public float[] prices;
    }
}
