// JSON shapes of the payment gateway's replies, named after the reply keys so Json.NET fills them.

namespace CalneRex.UI.ElectronicPayment
{
    /// <summary>
    /// Status object of a gateway reply: id is the status code as text ("2" = paid).
    /// </summary>
    public class PaymentStatus
    {
        public string id { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// Reply to a new payment request: the transaction id and the payment link to send the payer.
    /// </summary>
    public class RootPayment
    {
        public string id { get; set; }
        public string link { get; set; }
        public PaymentStatus status { get; set; }
    }

    /// <summary>
    /// Error reply of the gateway.
    /// </summary>
    public class RootPaymentError
    {
        public int error_code { get; set; }
        public string error_message { get; set; }
    }
}

namespace CalneRex.UI.ElectronicPayment.ElectronicPaymentResult
{
    /// <summary>
    /// Reply to a payment inquiry; reference is filled once the payment is done.
    /// </summary>
    public class Root
    {
        public string id { get; set; }
        public string link { get; set; }
        public PaymentStatus status { get; set; }
        public Reference reference { get; set; }
    }

    public class Reference
    {
        public string track { get; set; }
        public PaymentInfo payment_info { get; set; }
    }

    /// <summary>
    /// date is the payment time in Unix epoch seconds.
    /// </summary>
    public class PaymentInfo
    {
        public int date { get; set; }
    }
}
